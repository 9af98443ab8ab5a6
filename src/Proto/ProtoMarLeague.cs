/*
 * Describes one league in a ranking through rank, league_id, leader_name, league_name,
 * league_force and league_score, held in slots 0 to 5. Each method walks the same indexes: reset
 * writes the type codes and zero values, and Serialize copies the fields into the slots and then
 * calls serialize_stream. Deserialize resets, reads the stream and copies the slots back.
 */
namespace Proto{
public class ProtoMarLeague:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.rank = 0;
    var_field = m_field_list[1];
    // league_id is held as int64, while the other numbers are int32.
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.league_id = 0;
    var_field = m_field_list[2];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.leader_name = string.Empty;
    // Two string slots come in a row, leader_name and then league_name, so Serialize and
    // Deserialize must keep these indexes in step or the names trade places.
    var_field = m_field_list[3];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.league_name = string.Empty;
    var_field = m_field_list[4];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.league_force = 0;
    var_field = m_field_list[5];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.league_score = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoMarLeague>("ProtoMarLeague",this);
}
public ProtoMarLeague()
{
    m_field_size = 6;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int32_value = this.rank;
    m_field_list[1].int64_value = this.league_id;
    m_field_list[2].string_value = this.leader_name;
    m_field_list[3].string_value = this.league_name;
    m_field_list[4].int32_value = this.league_force;
    m_field_list[5].int32_value = this.league_score;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    // The slots are read only after unserialize_stream has filled them, and the reset before it
    // clears the slot values left from the last use.
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    this.rank = var_field.int32_value;
    var_field = m_field_list[1];
    this.league_id = var_field.int64_value;
    var_field = m_field_list[2];
    this.leader_name = var_field.string_value;
    var_field = m_field_list[3];
    this.league_name = var_field.string_value;
    var_field = m_field_list[4];
    this.league_force = var_field.int32_value;
    var_field = m_field_list[5];
    this.league_score = var_field.int32_value;
    }
}
public int rank ;
public long league_id ;
public string leader_name = string.Empty;
public string league_name = string.Empty;
public int league_force ;
public int league_score ;
};
}
