/// <summary>
/// 日志等级，低于设定等级的日志不输出
/// </summary>
public enum LogLevel
{
    All = 0,
    Debug = 0,
    Warning = 1,
    Error = 2,
    None = 3,
}
