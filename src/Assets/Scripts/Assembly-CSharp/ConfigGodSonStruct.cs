/// <summary>
/// Empty subclass of ConfigAdvanceStruct, adding no fields or behavior.
/// </summary>
public class ConfigGodSonStruct : ConfigAdvanceStruct
{

}
