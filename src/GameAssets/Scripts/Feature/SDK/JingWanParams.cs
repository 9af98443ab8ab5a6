/// <summary>
/// SDK登录/支付返回的数据
/// </summary>
[System.Serializable]
public class JingWanParams
{
    /// <summary>
    /// These are public fields on a Serializable class, which Unity's serializer fills by field
    /// name.
    /// </summary>
    public string uid;
    public string token;
    public long timestamp;
}
