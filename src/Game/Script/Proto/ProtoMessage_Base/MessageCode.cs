/// <summary>
/// 服务器返回码 (Message.code)
/// </summary>
public enum MessageCode
{
    OK = 0,
}
