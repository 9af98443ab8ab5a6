/// <summary>
/// 加载日志等级
/// </summary>
public enum LoadingLogLevel
{
    None,
    ShowTime,
    ShowDetail,
}
