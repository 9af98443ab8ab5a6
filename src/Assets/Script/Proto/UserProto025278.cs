/*
 * Holds a uint start time, a uint day count and a list of tagOneDayBonusItemData in slots 0 to 2
 * of m_field_list. reset clears all three, Serialize copies the public fields into the slots
 * before serialize_stream, and Deserialize resets, runs unserialize_stream and moves the values
 * back out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto {
public class UserProto025278 : ProtoMessage, IDisposable, IObjectInPool
{
	public uint activityStartTime;
	public uint durationDays;
	public List<tagOneDayBonusItemData> bonusData = new List<tagOneDayBonusItemData>();

	public UserProto025278()
	{
		// m_field_size is set before init_fields so reset can use slots 0 to 2.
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
		activityStartTime = 0;

		field = m_field_list[1];
		field.field_type = 3;
		field.uint32_value = 0;
		durationDays = 0;

		field = m_field_list[2];
		field.field_type = 108;
		field.field_type_name = "tagOneDayBonusItemData";
		// Old elements are disposed before the list is emptied, so a reused instance starts clean.
		if (bonusData != null && bonusData.Count > 0) {
			for (int count = 0; count < bonusData.Count; count++) {
				bonusData[count].Dispose();
			}
			bonusData.Clear();
		}
		// The slot is bound to bonusData on the first reset; later resets only clear the list the
		// slot already holds.
		if (field.object_value == null) {
			field.object_value = bonusData;
		} else {
			(field.object_value as IList).Clear();
		}

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025278>("UserProto025278", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].uint32_value = activityStartTime;
		m_field_list[1].uint32_value = durationDays;
		m_field_list[2].object_value = bonusData;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList list = null;

		field = m_field_list[0];
		activityStartTime = field.uint32_value;

		field = m_field_list[1];
		durationDays = field.uint32_value;

		field = m_field_list[2];
		// The list is taken from the slot, the slot nulled, and each entry cast with as, so an
		// entry of another type becomes null; returning early skips nothing since this is the last
		// slot.
		list = field.object_value as IList;
		field.object_value = null;
		if (list == null) return;
		for (int count = 0; count < list.Count; count++) {
			bonusData.Add(list[count] as tagOneDayBonusItemData);
		}
		list.Clear();
	}
}
}
