/// <summary>
/// 服务器相关变量
/// </summary>
public class ServerVar
{
    /// <summary>
    /// 资源服务器（host[:port][/path]）
    /// </summary>
    public static string cdn;
    /// <summary>
    /// 服务器列表服务器（host[:port][/path]），未配置时与cdn相同
    /// </summary>
    public static string serverList;
    public static string centerServer;
    public static string webRoot;
    public static string redirectionURL = string.Empty;

    public static uint serverId;
    public static string serverName = string.Empty;
    public static string server;
    public static int port;

    /// <summary>
    /// userID and serverName start empty rather than null, unlike most strings here.
    /// </summary>
    public static string userID = string.Empty;
    public static object sdkLoginData;
    public static string loginAuthKey;
    public static string gateServerAuthKey;
    public static string reloginKey;
    public static uint loginType;

    /// <summary>
    /// 版本限制文件等所在的根地址
    /// </summary>
    public static string serverListRoot
    {
        // Uses serverList when it is set, otherwise cdn, and wraps the result in HttpPrefix and a
        // trailing '/'. For example, an empty serverList and cdn 'host/res' give HttpPrefix +
        // 'host/res/'.
        get { return EditorConfig.HttpPrefix + (string.IsNullOrEmpty(serverList) ? cdn : serverList) + "/"; }
    }
}
