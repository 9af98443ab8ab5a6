/*
 * Message of two uint values, targetItemId and exchangeCount, held in field slots 0 and 1;
 * Serialize copies them into the slots before serialize_stream, and Deserialize resets, reads the
 * stream, then copies them back.
 */
using System;
using Proto;
namespace Proto {
public class UserProto025269 : ProtoMessage, IDisposable, IObjectInPool
{
	public uint targetItemId;
	public uint exchangeCount;

	public UserProto025269()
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
		targetItemId = 0;

		field = m_field_list[1];
		field.field_type = 3;
		field.uint32_value = 0;
		exchangeCount = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025269>("UserProto025269", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].uint32_value = targetItemId;
		m_field_list[1].uint32_value = exchangeCount;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset zeroes both slots first, so any slot the stream does not fill reads back as 0.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		targetItemId = field.uint32_value;

		field = m_field_list[1];
		exchangeCount = field.uint32_value;
	}
}
}
