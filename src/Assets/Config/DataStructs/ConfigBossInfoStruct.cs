/// <summary>
/// Plain data record tying a boss id and name to monster, label and birth map ids.
/// </summary>
public class ConfigBossInfoStruct
{
    public int boss_id;
    public string boss_name;
    public int monster_id;
    public int boss_label_id;
    public int born_map_id;
    public int need_record_tried;
}
