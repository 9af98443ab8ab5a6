/*
 * Carries one list of tagSingleLoginGetBonusStatus in slot 0. reset disposes and clears old items,
 * Serialize points the slot at data before serialize_stream, and Deserialize moves the decoded
 * items from the slot into data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto {
public class UserProto025280 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<tagSingleLoginGetBonusStatus> data = new List<tagSingleLoginGetBonusStatus>();

	public UserProto025280()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "tagSingleLoginGetBonusStatus";
		// Each old element is disposed before the list is cleared, so a reused instance holds no
		// stale items.
		if (data != null && data.Count > 0) {
			for (int count = 0; count < data.Count; count++) {
				data[count].Dispose();
			}
			data.Clear();
		}
		// The slot is bound to data only on the first reset; afterwards only its list is cleared.
		if (field.object_value == null) {
			field.object_value = data;
		} else {
			(field.object_value as IList).Clear();
		}

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<UserProto025280>("UserProto025280", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = data;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList list = null;

		field = m_field_list[0];
		// The slot is nulled after its list is taken; entries are cast with as, so one of another
		// type is added as null.
		list = field.object_value as IList;
		field.object_value = null;
		if (list == null) return;
		for (int count = 0; count < list.Count; count++) {
			data.Add(list[count] as tagSingleLoginGetBonusStatus);
		}
		// The source list is emptied so its items stay only in data.
		list.Clear();
	}
}
}
