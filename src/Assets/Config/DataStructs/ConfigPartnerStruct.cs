/// <summary>
/// Empty subclass of ConfigAdvanceStruct, kept as its own distinct type.
/// </summary>
public class ConfigPartnerStruct : ConfigAdvanceStruct
{

}
