/// <summary>
/// 资源路径优先级
/// </summary>
public enum ResourcePathPriorityType
{
    Invalid,
    StreamAssetsPathPriority,
    PersistentDataPathPriority,
}
