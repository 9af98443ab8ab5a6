/*
 * Carries a role id in an int64 slot and a ready flag kept in an int32 slot, converting the flag
 * to and from an integer in each direction.
 */
namespace Proto{
public class ProtoFBReadyInfo:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.role_id = 0;
    var_field = m_field_list[1];
    var_field.field_type = 10;
    var_field.int32_value = 0;
    this.is_ready = false;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoFBReadyInfo>("ProtoFBReadyInfo",this);
}
public ProtoFBReadyInfo()
{
    m_field_size = 2;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int64_value = this.role_id;
    // true goes out as 1 and false as 0.
    m_field_list[1].int32_value = (this.is_ready ? 1 : 0);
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
    // Any nonzero value reads as true, so either 2 or -1 gives is_ready == true.
    this.is_ready = (var_field.int32_value == 0 ? false : true);
    }
}
public long role_id ;
public bool is_ready ;
};
}
