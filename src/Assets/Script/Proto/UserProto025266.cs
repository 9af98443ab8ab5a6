/*
 * Holds a message of three uint values and a list of tagSinglelootItem, mirrored into slots 0 to 3
 * of the base class's m_field_list. The constructor sizes and builds the slots, then reset gives
 * each slot its type code and empties it. Serialize copies the public fields into the slots before
 * serialize_stream writes them, and Deserialize does the reverse after unserialize_stream. The
 * slot index of each value must agree across all three methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto {
public class UserProto025266 : ProtoMessage, IDisposable, IObjectInPool
{
	public uint lessBossLevel;
	public uint activityStartTime;
	public uint activityEndTime;
	public List<tagSinglelootItem> lootItemData = new List<tagSinglelootItem>();

	public UserProto025266()
	{
		// m_field_size is set before init_fields, and the reset that follows needs slots 0 to 3 to
		// exist already.
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 3;
		field.uint32_value = 0;
		lessBossLevel = 0;

		field = m_field_list[1];
		field.field_type = 3;
		field.uint32_value = 0;
		activityStartTime = 0;

		field = m_field_list[2];
		field.field_type = 3;
		field.uint32_value = 0;
		activityEndTime = 0;

		field = m_field_list[3];
		field.field_type = 108;
		field.field_type_name = "tagSinglelootItem";
		// Each old element is disposed before the list is emptied, so a reused instance starts
		// with no items.
		if (lootItemData != null && lootItemData.Count > 0) {
			for (int count = 0; count < lootItemData.Count; count++) {
				lootItemData[count].Dispose();
			}
			lootItemData.Clear();
		}
		// The first reset binds the slot to lootItemData itself; later resets only empty whatever
		// list the slot holds.
		if (field.object_value == null) {
			field.object_value = lootItemData;
		} else {
			(field.object_value as IList).Clear();
		}

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025266>("UserProto025266", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].uint32_value = lessBossLevel;
		m_field_list[1].uint32_value = activityStartTime;
		m_field_list[2].uint32_value = activityEndTime;
		m_field_list[3].object_value = lootItemData;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList list = null;

		field = m_field_list[0];
		lessBossLevel = field.uint32_value;

		field = m_field_list[1];
		activityStartTime = field.uint32_value;

		field = m_field_list[2];
		activityEndTime = field.uint32_value;

		field = m_field_list[3];
		// The decoded list is taken out of the slot and the slot is nulled; each element is cast
		// with as, so an entry of another type is added as null.
		list = field.object_value as IList;
		field.object_value = null;
		if (list == null) return;
		for (int count = 0; count < list.Count; count++) {
			lootItemData.Add(list[count] as tagSinglelootItem);
		}
		// Emptying the source list after the copy leaves the items held only by lootItemData.
		list.Clear();
	}
}
}
