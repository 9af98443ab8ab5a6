/// <summary>
/// Empty subclass of ConfigAdvanceStruct that exists as a separate type.
/// </summary>
public class ConfigTalismanStruct : ConfigAdvanceStruct
{
}
