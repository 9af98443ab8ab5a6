/*
 * Holds a uint start time, a uint day count and a list of tagSingleDiscountItemData in slots 0 to
 * 2 of m_field_list. reset clears all three, Serialize copies the public fields into the slots
 * before serialize_stream, and Deserialize resets, runs unserialize_stream and moves the values
 * back out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto {
public class UserProto025272 : ProtoMessage, IDisposable, IObjectInPool
{
	public uint activityStartTime;
	public uint durationDays;
	public List<tagSingleDiscountItemData> data = new List<tagSingleDiscountItemData>();

	public UserProto025272()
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
		field.field_type_name = "tagSingleDiscountItemData";
		// Old elements are disposed before the list is emptied, so a reused instance starts clean.
		if (data != null && data.Count > 0) {
			for (int count = 0; count < data.Count; count++) {
				data[count].Dispose();
			}
			data.Clear();
		}
		// The slot is bound to data on the first reset; later resets only clear the list the slot
		// already holds.
		if (field.object_value == null) {
			field.object_value = data;
		} else {
			(field.object_value as IList).Clear();
		}

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025272>("UserProto025272", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].uint32_value = activityStartTime;
		m_field_list[1].uint32_value = durationDays;
		m_field_list[2].object_value = data;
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
		// entry of another type becomes null; returning early is harmless because the list is the
		// last slot.
		list = field.object_value as IList;
		field.object_value = null;
		if (list == null) return;
		for (int count = 0; count < list.Count; count++) {
			data.Add(list[count] as tagSingleDiscountItemData);
		}
		list.Clear();
	}
}
}
