/*
 * Message with no fields: m_field_size is 0, reset has nothing to clear, and Serialize and
 * Deserialize only call the base serialize_stream and unserialize_stream.
 */
using System;
using Proto;
namespace Proto {
public class UserProto025283 : ProtoMessage, IDisposable, IObjectInPool
{

	public UserProto025283()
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
		ProtoFactory.Instance().recycle_instance<UserProto025283>("UserProto025283", this);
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
