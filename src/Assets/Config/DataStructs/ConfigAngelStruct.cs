/// <summary>
/// Plain data record with an item id, a resource id string and auto_get_drop.
/// </summary>
public class ConfigAngelStruct
{
    public int fairy_item_id;
    public string res_id;
    public int auto_get_drop;
}
