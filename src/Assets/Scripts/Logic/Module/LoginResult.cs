/// <summary>
/// 登录服验证结果 (UserProto001002.authResult)
/// </summary>
public enum LoginResult
{
    Sucess = 0,
    Fail = 1,
}
