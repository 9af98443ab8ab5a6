/*
 * A message with no fields: m_field_size is 0 and reset clears nothing. Serialize and Deserialize
 * only hand the stream to the base serialize_stream and unserialize_stream helpers.
 */
namespace Proto
{
    public class UserProto007049 : ProtoMessage, System.IDisposable, IObjectInPool
    {

public UserProto007049()
{
m_field_size = 0;
init_fields();
reset();
}

public void reset()
{
ProtoField field = null;

}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<UserProto007049>("UserProto007049",this);
}

public override void Serialize(ProtoWriterStream stream)
{
serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;

}
    }
}
