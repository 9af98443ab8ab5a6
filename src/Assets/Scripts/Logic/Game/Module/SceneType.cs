/// <summary>
/// 引擎场景名
/// </summary>
public class SceneType
{
    /// <summary>
    /// 账号登录场景 (LoginScene)
    /// </summary>
    public const string LOGIN = "Login";
}
