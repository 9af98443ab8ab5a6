/// <summary>
/// 网关登录方式 (UserProto001003/001010.loginType)
/// </summary>
public enum ELoginType
{
    Common = 0,     // 登录
    Relogin = 1,    // 断线重连
}
