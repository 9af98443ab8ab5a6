/*
 * Carries one list of uint values through slot 0 of the inherited field list. Serialize points the
 * slot at the public list before writing. Deserialize resets, reads into the slot, then adopts the
 * list the slot holds and unlinks the slot.
 */
#pragma warning disable 414
using System.Collections.Generic;
using System;

namespace Proto
{
	public class UserProto010147 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<uint> willResetDungeonIDs = new List<uint>();
		
		public UserProto010147()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField temp_pf = m_field_list[0];
			temp_pf.field_type = 103;
			this.willResetDungeonIDs.Clear();
			// After a Deserialize the slot is null, so reset links it back to the public list;
			// otherwise the list already in the slot is emptied.
			if ( temp_pf.object_value == null )
			{
				temp_pf.object_value = this.willResetDungeonIDs;
			}
			else
			{
				(temp_pf.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010147>("UserProto010147", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.willResetDungeonIDs;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
			temp_pf = m_field_list[0];
			this.willResetDungeonIDs = temp_pf.object_value as System.Collections.Generic.List<uint>;
			temp_pf.object_value = null;

		}
	}

}
