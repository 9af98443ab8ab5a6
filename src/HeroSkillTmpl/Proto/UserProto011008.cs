/*
 * Carries a list of ulong mail uids in slot 0, marked with field type 104 instead of the 103 that
 * the uint lists in these files use. Deserialize swaps in the list left in the slot after reading
 * and nulls the slot, so the next reset links it again.
 */
#pragma warning disable 414
using System.Collections.Generic;
using System;

namespace Proto
{
	public class UserProto011008 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ulong> mailUids = new List<ulong>();
		
		public UserProto011008()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField temp_pf = m_field_list[0];
			temp_pf.field_type = 104;
			// Only the values are cleared; ulong entries need no Dispose.
			this.mailUids.Clear();
			if ( temp_pf.object_value == null )
			{
				temp_pf.object_value = this.mailUids;
			}
			else
			{
				(temp_pf.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto011008>("UserProto011008", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.mailUids;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
			temp_pf = m_field_list[0];
			this.mailUids = temp_pf.object_value as System.Collections.Generic.List<ulong>;
			temp_pf.object_value = null;

		}
	}

}
