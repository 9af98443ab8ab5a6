/// <summary>
/// Plain data record pairing an unsigned 64-bit id with an effect resource string.
/// </summary>
public class ConfigFazeStruct
{
    public ulong faze_id;
    public string effect_res;
}
