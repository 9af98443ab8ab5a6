/// <summary>
/// Plain data record pairing an equipment item id with a model id string.
/// </summary>
public class ConfigEquipStruct
{
    public int equip_item_id;
    public string model_id;
}
