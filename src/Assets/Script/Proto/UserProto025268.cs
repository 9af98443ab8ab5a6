/*
 * Carries a list of tagSingleBuriedTreasureExchangeData followed by two uint times, kept in step
 * with slots 0 to 2 of m_field_list. reset empties and zeroes the slots, Serialize loads them from
 * the public fields before serialize_stream, and Deserialize resets, calls unserialize_stream and
 * copies the slots back out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto {
public class UserProto025268 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<tagSingleBuriedTreasureExchangeData> data = new List<tagSingleBuriedTreasureExchangeData>();
	public uint activityStartTime;
	public uint activityEndTime;

	public UserProto025268()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "tagSingleBuriedTreasureExchangeData";
		// Old elements are disposed and removed, so a reused instance starts with an empty list.
		if (data != null && data.Count > 0) {
			for (int count = 0; count < data.Count; count++) {
				data[count].Dispose();
			}
			data.Clear();
		}
		// The slot is bound to data only on the first reset; after that only its current list is
		// cleared.
		if (field.object_value == null) {
			field.object_value = data;
		} else {
			(field.object_value as IList).Clear();
		}

		field = m_field_list[1];
		field.field_type = 3;
		field.uint32_value = 0;
		activityStartTime = 0;

		field = m_field_list[2];
		field.field_type = 3;
		field.uint32_value = 0;
		activityEndTime = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025268>("UserProto025268", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = data;
		m_field_list[1].uint32_value = activityStartTime;
		m_field_list[2].uint32_value = activityEndTime;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList list = null;

		field = m_field_list[0];
		list = field.object_value as IList;
		field.object_value = null;
		// The list sits in slot 0 here, so a missing list is skipped with an if rather than a
		// return; a return would leave both times unread at zero.
		if (list != null) {
			for (int count = 0; count < list.Count; count++) {
				data.Add(list[count] as tagSingleBuriedTreasureExchangeData);
			}
			// The source list is emptied once its items have been moved into data.
			list.Clear();
		}

		field = m_field_list[1];
		activityStartTime = field.uint32_value;

		field = m_field_list[2];
		activityEndTime = field.uint32_value;
	}
}
}
