/// <summary>
/// 资源路径类型（按位置由近到远，OriginLoader按大小判断本地与网络）
/// </summary>
public enum ResourcePathType
{
    Invalid,
    StreamPath,
    WritablePath,
    Http,

    /// <summary>
    /// EmptyPath and WebPath are aliases sharing values: Invalid is 0 and Http is 3.
    /// </summary>
    EmptyPath = Invalid,
    WebPath = Http,
}
