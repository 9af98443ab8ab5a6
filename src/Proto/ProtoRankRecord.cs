/*
 * Records one ranking entry: the current and previous rank, role_id, the ranked value, a display
 * string and an extra 64-bit id, in slots 0 to 5. reset, Serialize and Deserialize all use the
 * same indexes, and Dispose returns the instance to the ProtoFactory pool.
 */
namespace Proto{
public class ProtoRankRecord:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.cur_rank = 0;
    var_field = m_field_list[1];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.last_rank = 0;
    var_field = m_field_list[2];
    // Slots 2 and 5 are the two 64-bit ones, holding role_id and additional_id.
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.role_id = 0;
    var_field = m_field_list[3];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.rank_value = 0;
    var_field = m_field_list[4];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.display_content = string.Empty;
    var_field = m_field_list[5];
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.additional_id = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoRankRecord>("ProtoRankRecord",this);
}
public ProtoRankRecord()
{
    m_field_size = 6;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int32_value = this.cur_rank;
    m_field_list[1].int32_value = this.last_rank;
    m_field_list[2].int64_value = this.role_id;
    m_field_list[3].int32_value = this.rank_value;
    // display_content goes out as whatever string it holds, which is string.Empty after reset.
    m_field_list[4].string_value = this.display_content;
    m_field_list[5].int64_value = this.additional_id;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    // cur_rank and last_rank come back as separate int32 values; nothing here compares them or
    // derives a change from them.
    this.cur_rank = var_field.int32_value;
    var_field = m_field_list[1];
    this.last_rank = var_field.int32_value;
    var_field = m_field_list[2];
    this.role_id = var_field.int64_value;
    var_field = m_field_list[3];
    this.rank_value = var_field.int32_value;
    var_field = m_field_list[4];
    this.display_content = var_field.string_value;
    var_field = m_field_list[5];
    this.additional_id = var_field.int64_value;
    }
}
public int cur_rank ;
public int last_rank ;
public long role_id ;
public int rank_value ;
public string display_content = string.Empty;
public long additional_id ;
};
}
