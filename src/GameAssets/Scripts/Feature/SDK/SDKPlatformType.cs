/// <summary>
/// SDK平台类型
/// </summary>
public class SDKPlatformType
{
    /// <summary>
    /// 易接平台的渠道名，由 pf.sy 的 name = yijie.渠道 设置
    /// </summary>
    public static string YIJIE = "yijie";
}
