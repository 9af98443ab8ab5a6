/*
 * Message with no fields: m_field_size is 0, reset is empty, and Serialize and Deserialize only
 * hand the stream to the base serialize_stream and unserialize_stream.
 */
using System;
using Proto;
namespace Proto {
public class UserProto025289 : ProtoMessage, IDisposable, IObjectInPool
{

	public UserProto025289()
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
		ProtoFactory.Instance().recycle_instance<UserProto025289>("UserProto025289", this);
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
