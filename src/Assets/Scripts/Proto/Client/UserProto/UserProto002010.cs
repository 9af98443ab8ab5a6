/*
 * Carries a list of ulong values in one uint64-list slot. reset clears removeObjectGuids and binds
 * slot 0 to it when the slot is empty; otherwise it clears the list the slot holds. Serialize
 * rebinds the slot to removeObjectGuids before writing.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;
namespace Proto
{
	public class UserProto002010 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ulong> removeObjectGuids = new List<ulong>();
		public UserProto002010()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_UINT64_LIST;
			removeObjectGuids.Clear();
			if (null == field.object_value)
			{
				field.object_value = removeObjectGuids;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002010>("UserProto002010", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = removeObjectGuids;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The member adopts the list the slot holds after reading, and the slot is nulled so
			// the next reset binds it to that list. The as cast gives null when the slot holds
			// anything but a List<ulong>.
			removeObjectGuids = field.object_value as List<ulong>;
			field.object_value = null;
		}
	}
}
