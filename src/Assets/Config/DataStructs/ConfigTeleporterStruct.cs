/// <summary>
/// One teleporter link between two maps; CommandStruct uses each record as a graph edge and its
/// source position as a waypoint.
/// </summary>
public class ConfigTeleporterStruct
{
    public int id = 1;
    public uint src_map_id = 1001;
    public float src_pos_x = 86.4f;
    public float src_pos_y = 56.3f;
    public float src_pos_z = 7.2f;
    public uint dst_map_id = 1002;
    public float dst_pos_x = 102.9f;
    public float dst_pos_y = 57.4f;
    public float dst_pos_z = 2.5f;
    public int trans_effect = 1;
}
