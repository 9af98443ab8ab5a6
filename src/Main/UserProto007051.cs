/*
 * Sends one unsigned yibaoID as field 0. Serialize copies it into the field before writing.
 * Deserialize resets it to 0 before reading, so a value from an earlier use is cleared first.
 */
namespace Proto
{
    public class UserProto007051 : ProtoMessage, System.IDisposable, IObjectInPool
    {
public uint yibaoID;

public UserProto007051()
{
m_field_size = 1;
init_fields();
reset();
}

public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 3;
field.uint32_value = 0;
yibaoID = 0;

}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<UserProto007051>("UserProto007051",this);
}

public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].uint32_value = yibaoID;
serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
yibaoID = field.uint32_value;

}
    }
}
