/// <summary>
/// Empty subclass giving ConfigAdvanceStruct another distinct type name.
/// </summary>
public class ConfigCloakStruct : ConfigAdvanceStruct
{

}
