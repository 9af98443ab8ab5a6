/// <summary>
/// 资源加载优先级
/// </summary>
public enum AssetLoadPriority
{
    Mid,
    Sync,
}
