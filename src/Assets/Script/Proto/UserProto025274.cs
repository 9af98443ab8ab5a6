/*
 * Message of two uint values, itemId and playerHadBuyNumber, in slots 0 and 1; Serialize fills the
 * slots before serialize_stream, and Deserialize resets, reads, then copies the slots into the
 * fields.
 */
using System;
using Proto;
namespace Proto {
public class UserProto025274 : ProtoMessage, IDisposable, IObjectInPool
{
	public uint itemId;
	public uint playerHadBuyNumber;

	public UserProto025274()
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
		itemId = 0;

		field = m_field_list[1];
		field.field_type = 3;
		field.uint32_value = 0;
		playerHadBuyNumber = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025274>("UserProto025274", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].uint32_value = itemId;
		m_field_list[1].uint32_value = playerHadBuyNumber;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first means a slot the stream leaves unfilled reads back as 0.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		itemId = field.uint32_value;

		field = m_field_list[1];
		playerHadBuyNumber = field.uint32_value;
	}
}
}
