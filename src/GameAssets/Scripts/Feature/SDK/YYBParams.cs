/// <summary>
/// SDK登录/支付返回的数据
/// </summary>
[System.Serializable]
public class YYBParams
{
    /// <summary>
    /// These names are snake_case, unlike the m-prefixed fields of the other SDK classes.
    /// </summary>
    public string open_id;
    public string access_token;
    public string pay_token;
    public string pf;
    public string pf_key;
    public string platform;
}
