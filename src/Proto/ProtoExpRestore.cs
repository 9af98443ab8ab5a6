/*
 * Each public field mirrors one int32 slot of m_field_list, from activity_id in slot 0 to
 * need_money in slot 4. reset zeroes each slot and its field together. Serialize fills the slots
 * and then writes the stream, and Deserialize resets, reads the stream and copies the slots back.
 */
namespace Proto{
public class ProtoExpRestore:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.activity_id = 0;
    var_field = m_field_list[1];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.restore_count = 0;
    var_field = m_field_list[2];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.total_exp = 0;
    var_field = m_field_list[3];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.free_exp = 0;
    var_field = m_field_list[4];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.need_money = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoExpRestore>("ProtoExpRestore",this);
}
public ProtoExpRestore()
{
    // m_field_size must equal the five slots that reset touches, and it is set before init_fields
    // and reset run.
    m_field_size = 5;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    // The order of these assignments does not matter; only the slot index ties each field to the
    // value that serialize_stream sees.
    m_field_list[0].int32_value = this.activity_id;
    m_field_list[1].int32_value = this.restore_count;
    m_field_list[2].int32_value = this.total_exp;
    m_field_list[3].int32_value = this.free_exp;
    m_field_list[4].int32_value = this.need_money;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    this.activity_id = var_field.int32_value;
    var_field = m_field_list[1];
    this.restore_count = var_field.int32_value;
    var_field = m_field_list[2];
    this.total_exp = var_field.int32_value;
    var_field = m_field_list[3];
    this.free_exp = var_field.int32_value;
    var_field = m_field_list[4];
    this.need_money = var_field.int32_value;
    }
}
public int activity_id ;
public int restore_count ;
public int total_exp ;
public int free_exp ;
public int need_money ;
};
}
