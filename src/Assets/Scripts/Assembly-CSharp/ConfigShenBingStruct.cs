/// <summary>
/// Empty subclass of ConfigAdvanceStruct, distinct only by its type.
/// </summary>
public class ConfigShenBingStruct : ConfigAdvanceStruct
{
}
