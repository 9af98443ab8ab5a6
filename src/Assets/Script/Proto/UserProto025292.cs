/*
 * Holds a uint day count, a list of uint day indexes and a bool flag in slots 0 to 2. The bool
 * travels in an int32 slot: Serialize writes 1 or 0 and Deserialize treats any nonzero value as
 * true, so 2 reads back as true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto {
public class UserProto025292 : ProtoMessage, IDisposable, IObjectInPool
{
	public uint rechargedContinueDays;
	public List<uint> gotBonusDayIndexes = new List<uint>();
	public bool gotTodayBonusFlag;

	public UserProto025292()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 3;
		field.uint32_value = 0;
		rechargedContinueDays = 0;

		field = m_field_list[1];
		field.field_type = 103;
		// The list holds plain uints, so it is cleared without disposing; the slot is bound to it
		// only on the first reset.
		gotBonusDayIndexes.Clear();
		if (field.object_value == null) {
			field.object_value = gotBonusDayIndexes;
		} else {
			(field.object_value as IList).Clear();
		}

		field = m_field_list[2];
		field.field_type = 10;
		field.int32_value = 0;
		gotTodayBonusFlag = false;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025292>("UserProto025292", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].uint32_value = rechargedContinueDays;
		m_field_list[1].object_value = gotBonusDayIndexes;
		m_field_list[2].int32_value = gotTodayBonusFlag ? 1 : 0;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		rechargedContinueDays = field.uint32_value;

		field = m_field_list[1];
		// The member is replaced by the slot's list object, not filled from it, and becomes null
		// if the slot holds anything but a List<uint>; nulling the slot lets the next reset bind
		// the member list again.
		gotBonusDayIndexes = field.object_value as List<uint>;
		field.object_value = null;

		field = m_field_list[2];
		gotTodayBonusFlag = (field.int32_value == 0 ? false : true);
	}
}
}
