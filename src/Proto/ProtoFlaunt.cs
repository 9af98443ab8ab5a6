/*
 * Moves an id, a colour number and a text through three slots: flaunt_id as int64, color as int32
 * and content as a string. Dispose returns the object to the ProtoFactory pool under the name
 * "ProtoFlaunt".
 */
namespace Proto{
public class ProtoFlaunt:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.flaunt_id = 0;
    var_field = m_field_list[1];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.color = 0;
    var_field = m_field_list[2];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    // content starts as string.Empty, not null, in both the slot and the field.
    this.content = string.Empty;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoFlaunt>("ProtoFlaunt",this);
}
public ProtoFlaunt()
{
    m_field_size = 3;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int64_value = this.flaunt_id;
    m_field_list[1].int32_value = this.color;
    m_field_list[2].string_value = this.content;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    this.flaunt_id = var_field.int64_value;
    var_field = m_field_list[1];
    this.color = var_field.int32_value;
    var_field = m_field_list[2];
    // content takes whatever string unserialize_stream left in slot 2, after reset had set that
    // slot to string.Empty.
    this.content = var_field.string_value;
    }
}
public long flaunt_id ;
public int color ;
public string content = string.Empty;
};
}
