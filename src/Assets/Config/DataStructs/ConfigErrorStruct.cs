/// <summary>
/// Plain data record pairing an error id with its text and show_tip value.
/// </summary>
public class ConfigErrorStruct
{
    public int error_id;
    public string content;
    public int show_tip;
}
