/// <summary>
/// 需要每帧更新的模块
/// </summary>
public interface ILifeUpdate
{
    void Update(float deltaTime);
}
