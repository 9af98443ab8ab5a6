/*
 * Message of two uint values, loginTime and getBonusStatus, in slots 0 and 1; Serialize fills the
 * slots before serialize_stream, and Deserialize resets, reads, then copies the slots into the
 * fields.
 */
using System;
using Proto;
namespace Proto {
public class UserProto025282 : ProtoMessage, IDisposable, IObjectInPool
{
	public uint loginTime;
	public uint getBonusStatus;

	public UserProto025282()
	{
		m_field_size = 2;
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

		field = m_field_list[1];
		field.field_type = 3;
		field.uint32_value = 0;
		getBonusStatus = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025282>("UserProto025282", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].uint32_value = loginTime;
		m_field_list[1].uint32_value = getBonusStatus;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first means a slot the stream leaves unfilled reads back as 0.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		loginTime = field.uint32_value;

		field = m_field_list[1];
		getBonusStatus = field.uint32_value;
	}
}
}
