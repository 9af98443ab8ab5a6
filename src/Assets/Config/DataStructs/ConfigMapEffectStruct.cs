/// <summary>
/// Plain data record for a map effect: id, cast type, effect time and file name.
/// </summary>
public class ConfigMapEffectStruct
{
    public int config_id;
    public int cast_type;
    public int effect_time;
    public string file_name;
}
