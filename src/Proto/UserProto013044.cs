/*
 * Message carrying a list of 32-bit skill identifiers in slot 0. On the first reset the slot is
 * bound to skillIDs, and later resets empty whatever list the slot holds. Serialize rebinds
 * skillIDs before writing. Deserialize adopts the decoded list object itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class UserProto013044 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<uint> skillIDs = new List<uint>();

		public UserProto013044()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 103uL;
			skillIDs.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = skillIDs;
			}
			else
			{
				(protoField.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013044>("UserProto013044", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = skillIDs;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			// skillIDs becomes the slot's decoded list, or null if the slot holds no such list.
			// The slot is then cleared so the next reset binds this list again.
			skillIDs = (protoField.object_value as List<uint>);
			protoField.object_value = null;
		}
	}
}
