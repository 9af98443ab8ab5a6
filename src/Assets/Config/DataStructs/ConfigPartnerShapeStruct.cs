/// <summary>
/// Empty subclass that adds nothing to ConfigAdvanceStruct and only gives it a separate type.
/// </summary>
public class ConfigPartnerShapeStruct : ConfigAdvanceStruct
{

}
