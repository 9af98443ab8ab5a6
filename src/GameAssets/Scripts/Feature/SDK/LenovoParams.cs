/// <summary>
/// SDK登录/支付返回的数据
/// </summary>
[System.Serializable]
public class LenovoParams
{
    public string mToken;
}
