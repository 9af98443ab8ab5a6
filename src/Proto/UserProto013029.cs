/*
 * Message carrying a list of 64-bit item identifiers in slot 0. On the first reset the slot is
 * bound to targetItemGuidList, and later resets empty whatever list the slot holds. Serialize
 * rebinds the list before writing. Deserialize adopts the decoded list object itself rather than
 * copying its elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class UserProto013029 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ulong> targetItemGuidList = new List<ulong>();

		public UserProto013029()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 104uL;
			targetItemGuidList.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = targetItemGuidList;
			}
			else
			{
				(protoField.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013029>("UserProto013029", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = targetItemGuidList;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			// The field becomes the slot's decoded list, or null if the slot holds no such list.
			// The slot is then cleared so the next reset binds this list again.
			targetItemGuidList = (protoField.object_value as List<ulong>);
			protoField.object_value = null;
		}
	}
}
