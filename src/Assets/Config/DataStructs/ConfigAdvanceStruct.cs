/// <summary>
/// Plain config record pairing an id and shape id with two model id strings.
/// </summary>
public class ConfigAdvanceStruct
{
    public int id;
    public int shape_id;
    public string model_id;
    public string model_id2;
}
