/*
 * Message of one uint, loginTime, in slot 0; Serialize copies it in before serialize_stream, and
 * Deserialize resets, reads the stream, then copies it back.
 */
using System;
using Proto;
namespace Proto {
public class UserProto025281 : ProtoMessage, IDisposable, IObjectInPool
{
	public uint loginTime;

	public UserProto025281()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 3;
		field.uint32_value = 0;
		loginTime = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025281>("UserProto025281", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].uint32_value = loginTime;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first means loginTime reads back as 0 if the stream leaves the slot unfilled.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		loginTime = field.uint32_value;
	}
}
}
