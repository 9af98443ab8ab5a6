/*
 * Wraps a single nested tagProtoYibaoData object, created through ProtoFactory by name when the
 * instance is built. reset keeps that object but resets it, creates one only if it is null, and
 * binds it to field 0. After the read, Deserialize disposes the current object and adopts whatever
 * object the field then holds.
 */
namespace Proto
{
    public class UserProto007052 : ProtoMessage, System.IDisposable, IObjectInPool
    {
public tagProtoYibaoData yibaoData = ProtoFactory.Instance().create_instance("tagProtoYibaoData") as tagProtoYibaoData;

public UserProto007052()
{
m_field_size = 1;
init_fields();
reset();
}

public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 8;
field.field_type_name = "tagProtoYibaoData";
if(yibaoData != null)
{

yibaoData.reset();

}
else
{

yibaoData = ProtoFactory.Instance().create_instance("tagProtoYibaoData") as tagProtoYibaoData;

}
field.object_value = yibaoData;

}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<UserProto007052>("UserProto007052",this);
}

public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].object_value = yibaoData;
serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
if (yibaoData != null)
{

yibaoData.Dispose();

}
yibaoData = field.object_value as tagProtoYibaoData;field.object_value = null;

}
    }
}
