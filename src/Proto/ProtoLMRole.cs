/*
 * Describes one ranked role through rank_index, role_id, role_name, league_name, role_force and
 * fight_score, held in slots 0 to 5. The constructor sizes the slot list to six, builds it and
 * resets it. Serialize and Deserialize copy the fields to and from the slots around
 * serialize_stream and unserialize_stream.
 */
namespace Proto{
public class ProtoLMRole:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.rank_index = 0;
    // role_id is the only 64-bit slot here, so it is read back through int64_value.
    var_field = m_field_list[1];
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.role_id = 0;
    // Both names are reset to string.Empty in the field and the slot, so a reused instance starts
    // without the names from its last use.
    var_field = m_field_list[2];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.role_name = string.Empty;
    var_field = m_field_list[3];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.league_name = string.Empty;
    var_field = m_field_list[4];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.role_force = 0;
    var_field = m_field_list[5];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.fight_score = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoLMRole>("ProtoLMRole",this);
}
public ProtoLMRole()
{
    m_field_size = 6;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int32_value = this.rank_index;
    m_field_list[1].int64_value = this.role_id;
    m_field_list[2].string_value = this.role_name;
    m_field_list[3].string_value = this.league_name;
    m_field_list[4].int32_value = this.role_force;
    m_field_list[5].int32_value = this.fight_score;
    serialize_stream(stream);
}
/// <summary>
/// reset runs before the stream is read so the slots start from their zero values.
/// </summary>
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    this.rank_index = var_field.int32_value;
    var_field = m_field_list[1];
    this.role_id = var_field.int64_value;
    var_field = m_field_list[2];
    this.role_name = var_field.string_value;
    var_field = m_field_list[3];
    this.league_name = var_field.string_value;
    var_field = m_field_list[4];
    this.role_force = var_field.int32_value;
    var_field = m_field_list[5];
    this.fight_score = var_field.int32_value;
    }
}
public int rank_index ;
public long role_id ;
public string role_name = string.Empty;
public string league_name = string.Empty;
public int role_force ;
public int fight_score ;
};
}
