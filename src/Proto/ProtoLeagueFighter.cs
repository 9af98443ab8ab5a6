/*
 * Carries a fighter's name, a sex code and a level through three slots, with the name first as a
 * string and the two int32 values after it. The object is pooled: Dispose returns it to
 * ProtoFactory and reset readies it again.
 */
namespace Proto{
public class ProtoLeagueFighter:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.role_name = string.Empty;
    var_field = m_field_list[1];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.role_sex = 0;
    var_field = m_field_list[2];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.role_level = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoLeagueFighter>("ProtoLeagueFighter",this);
}
public ProtoLeagueFighter()
{
    m_field_size = 3;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].string_value = this.role_name;
    m_field_list[1].int32_value = this.role_sex;
    m_field_list[2].int32_value = this.role_level;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    // role_name comes straight from the string_value of slot 0, which reset had set to
    // string.Empty before the stream was read.
    this.role_name = var_field.string_value;
    var_field = m_field_list[1];
    this.role_sex = var_field.int32_value;
    var_field = m_field_list[2];
    this.role_level = var_field.int32_value;
    }
}
public string role_name = string.Empty;
public int role_sex ;
public int role_level ;
};
}
