/*
 * Message with no fields: with m_field_size at 0, reset does nothing and Serialize and Deserialize
 * just pass the stream to the base serialize_stream and unserialize_stream.
 */
using System;
using Proto;
namespace Proto {
public class UserProto025285 : ProtoMessage, IDisposable, IObjectInPool
{

	public UserProto025285()
	{
		m_field_size = 0;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025285>("UserProto025285", this);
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
