/// <summary>
/// SDK登录/支付返回的数据
/// </summary>
[System.Serializable]
public class VivoParams
{
    /// <summary>
    /// Same first two fields as MeizuParams, but with mPlayerName in place of mName.
    /// </summary>
    public string mToken;
    public string mPlayerId;
    public string mPlayerName;
}
