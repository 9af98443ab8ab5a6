/// <summary>
/// Mount config record; model_scale, is_attack and quality start at 1, while the other numeric
/// fields start at 0.
/// </summary>
public class ConfigMountStruct
{
    public int mount_item_id;
    public int id;
    public int level;
    public string name;
    public float model_scale = 1;
    public string res_id;
    public float skill_offset;
    public float is_attack = 1;
    public int quality = 1;
    public float upMountOffset;
    public float upMountTime1;
    public float upMountTime2;
}
