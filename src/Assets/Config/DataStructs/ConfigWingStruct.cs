/// <summary>
/// Empty subclass of ConfigAdvanceStruct with no members of its own.
/// </summary>
public class ConfigWingStruct : ConfigAdvanceStruct
{
}
