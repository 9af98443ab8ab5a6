/*
 * Carries a list of uint, acIDs, through slot 0, whose object_value holds the list itself under
 * type code 103. Serialize points the slot at acIDs, and Deserialize adopts whatever List<uint>
 * unserialize_stream left in the slot as the new acIDs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class UserProto029010 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<uint> acIDs = new List<uint>();

		public UserProto029010()
		{
			this.m_field_size = 1uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 103uL;
			this.acIDs.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.acIDs;
			}
			else
			{
				(protoField.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto029010>("UserProto029010", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.acIDs;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.acIDs = (protoField.object_value as List<uint>);
			// Detaching the slot from the adopted list means the next reset clears acIDs alone,
			// finds object_value null and points the slot back at acIDs.
			protoField.object_value = null;
		}
	}
}
