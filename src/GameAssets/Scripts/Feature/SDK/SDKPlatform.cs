/// <summary>
/// 当前包的平台信息，由 StreamingAssets/distribution/pf.sy 初始化
/// </summary>
public class SDKPlatform
{
    /// <summary>
    /// 登录签名密钥（不接SDK时使用）
    /// </summary>
    public const string SIGN_LOGIN = "sy3d_login";

    public static string PlatformType = string.Empty;

    public static int Provider;

    public static int PackageID;

    /// <summary>
    /// 是否接入SDK，否则走游戏自己的账号登录
    /// </summary>
    public static bool UseSdk = false;
}
