/// <summary>
/// SDK登录/支付返回的数据
/// </summary>
[System.Serializable]
public class YijieParams
{
    /// <summary>
    /// Every field is a string, including the id fields.
    /// </summary>
    public string token;
    public string channelid;
    public string channeluserid;
    public string productcode;
    public string username;
}
