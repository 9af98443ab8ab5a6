/// <summary>
/// 可放入对象池的对象
/// </summary>
public interface IObjectInPool
{
    void reset();

    void Dispose()
    {
    }
}
