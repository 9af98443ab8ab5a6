/// <summary>
/// C# 协议处理方法 (ProtocolUtil.Register)
/// </summary>
public delegate void MessageDelegate(Message bc);
