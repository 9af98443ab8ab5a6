/// <summary>
/// SDK登录/支付返回的数据
/// </summary>
[System.Serializable]
public class XiaomiParams
{
    public string mToken;
    public string mPlayerId;
}
