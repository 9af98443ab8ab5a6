/*
 * Carries one flag, hideResult, as a single int32 protocol field. Serialize writes it into the
 * field as 1 or 0. Deserialize resets, reads the stream, then turns any nonzero value back into
 * true.
 */
namespace Proto
{
    public class UserProto007032 : ProtoMessage, System.IDisposable, IObjectInPool
    {
public bool hideResult;

public UserProto007032()
{
m_field_size = 1;
init_fields();
reset();
}

public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 10;
field.int32_value = 0;
hideResult = false;

}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<UserProto007032>("UserProto007032",this);
}

public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = hideResult ? 1 : 0;
serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
hideResult = (field.int32_value == 0) ? false : true;

}
    }
}
