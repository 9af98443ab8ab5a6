/*
 * Message of a uint dayIndex and a bool gotBonusFlag in slots 0 and 1; the bool is kept in the
 * slot as an int32, written as 1 for true and 0 for false.
 */
using System;
using Proto;
namespace Proto {
public class UserProto025294 : ProtoMessage, IDisposable, IObjectInPool
{
	public uint dayIndex;
	public bool gotBonusFlag;

	public UserProto025294()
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
		dayIndex = 0;

		field = m_field_list[1];
		field.field_type = 10;
		field.int32_value = 0;
		gotBonusFlag = false;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025294>("UserProto025294", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].uint32_value = dayIndex;
		m_field_list[1].int32_value = gotBonusFlag ? 1 : 0;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		dayIndex = field.uint32_value;

		field = m_field_list[1];
		// Any nonzero stored value reads as true: 5 gives true, 0 gives false.
		gotBonusFlag = (field.int32_value == 0 ? false : true);
	}
}
}
