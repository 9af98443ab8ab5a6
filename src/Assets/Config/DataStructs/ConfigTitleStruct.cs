/// <summary>
/// Plain data record for a title: id, name, type and icon string.
/// </summary>
public class ConfigTitleStruct
{
    public int title_id;
    public string name;
    public int type;
    public string icon;
}
