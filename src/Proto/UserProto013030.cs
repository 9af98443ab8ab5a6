/*
 * Message carrying a list of 64-bit removed item identifiers in slot 0. On the first reset the
 * slot is bound to removedItemGuidList, and later resets empty whatever list the slot holds.
 * Serialize rebinds the list before writing. Deserialize adopts the decoded list object itself
 * instead of copying its elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class UserProto013030 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ulong> removedItemGuidList = new List<ulong>();

		public UserProto013030()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 104uL;
			removedItemGuidList.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = removedItemGuidList;
			}
			else
			{
				(protoField.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013030>("UserProto013030", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = removedItemGuidList;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			// The field becomes the slot's decoded list, or null if the slot holds no such list.
			// Clearing the slot afterwards lets the next reset bind this list again.
			removedItemGuidList = (protoField.object_value as List<ulong>);
			protoField.object_value = null;
		}
	}
}
