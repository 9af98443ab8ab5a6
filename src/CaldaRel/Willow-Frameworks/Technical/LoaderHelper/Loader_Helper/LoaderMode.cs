/// <summary>
/// 加载模式
/// </summary>
public enum LoaderMode
{
    Async,
    Sync,
}
