/// <summary>
/// SDK登录/支付返回的数据
/// </summary>
[System.Serializable]
public class MeizuParams
{
    /// <summary>
    /// Unity serialization matches these fields by their exact names, including the m prefix.
    /// </summary>
    public string mToken;
    public string mPlayerId;
    public string mName;
}
