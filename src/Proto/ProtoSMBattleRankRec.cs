/*
 * Holds one row of a battle ranking, made of role_id, role_name, rank, score, camp_id and kill, in
 * slots 0 to 5 of m_field_list. reset clears each slot and its field together, and Serialize fills
 * the slots before serialize_stream. Deserialize resets, reads the stream and copies the slots
 * back into the fields.
 */
namespace Proto{
public class ProtoSMBattleRankRec:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    // role_id is the only 64-bit value and role_name the only string; the other four are int32.
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.role_id = 0;
    var_field = m_field_list[1];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.role_name = string.Empty;
    var_field = m_field_list[2];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.rank = 0;
    var_field = m_field_list[3];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.score = 0;
    var_field = m_field_list[4];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.camp_id = 0;
    var_field = m_field_list[5];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.kill = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoSMBattleRankRec>("ProtoSMBattleRankRec",this);
}
public ProtoSMBattleRankRec()
{
    // m_field_size is set before init_fields, and reset, which indexes up to slot 5, runs after
    // both.
    m_field_size = 6;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int64_value = this.role_id;
    m_field_list[1].string_value = this.role_name;
    m_field_list[2].int32_value = this.rank;
    m_field_list[3].int32_value = this.score;
    m_field_list[4].int32_value = this.camp_id;
    m_field_list[5].int32_value = this.kill;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    this.role_id = var_field.int64_value;
    var_field = m_field_list[1];
    this.role_name = var_field.string_value;
    var_field = m_field_list[2];
    this.rank = var_field.int32_value;
    var_field = m_field_list[3];
    this.score = var_field.int32_value;
    var_field = m_field_list[4];
    this.camp_id = var_field.int32_value;
    var_field = m_field_list[5];
    // kill is read last, from slot 5; the reads follow the slot order, though each one names its
    // index directly.
    this.kill = var_field.int32_value;
    }
}
public long role_id ;
public string role_name = string.Empty;
public int rank ;
public int score ;
public int camp_id ;
public int kill ;
};
}
