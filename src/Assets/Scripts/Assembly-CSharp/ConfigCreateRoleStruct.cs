/// <summary>
/// Role-name table loaded from the JSON file named by its ConfigPath attribute, holding six string
/// arrays in three pairs.
/// </summary>
[System.Serializable]
[ConfigPath("Configs/rolename_cn.json")]
public class ConfigCreateRoleStruct : ConfigStruct<ConfigCreateRoleStruct>
{
    public string[] familyName1;
    public string[] familyName2;

    public string[] male1;
    public string[] male2;

    public string[] female1;
    public string[] female2;
}
