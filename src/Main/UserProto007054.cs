/*
 * Pairs two unsigned values, type and updateValue, as fields 0 and 1. Serialize copies both into
 * the field list in that order before writing. Deserialize resets both to 0, reads the stream, and
 * then copies them back out.
 */
namespace Proto
{
    public class UserProto007054 : ProtoMessage, System.IDisposable, IObjectInPool
    {
public uint type;
public uint updateValue;

public UserProto007054()
{
m_field_size = 2;
init_fields();
reset();
}

public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 3;
field.uint32_value = 0;
type = 0;
field = m_field_list[1];
field.field_type = 3;
field.uint32_value = 0;
updateValue = 0;

}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<UserProto007054>("UserProto007054",this);
}

public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].uint32_value = type;
m_field_list[1].uint32_value = updateValue;
serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
type = field.uint32_value;
field = m_field_list[1];
updateValue = field.uint32_value;

}
    }
}
