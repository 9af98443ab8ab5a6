/*
 * Carries one list of uint values, dungeonTypeValue, in slot 0. reset empties the list and links
 * the slot to it, and Serialize links them again before writing. Deserialize replaces the public
 * list with the one left in the slot after reading, then nulls the slot so the two stop sharing
 * it.
 */
#pragma warning disable 414
using System.Collections.Generic;
using System;

namespace Proto
{
	public class UserProto010149 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<uint> dungeonTypeValue = new List<uint>();
		
		public UserProto010149()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField temp_pf = m_field_list[0];
			temp_pf.field_type = 103;
			this.dungeonTypeValue.Clear();
			// A null slot, as Deserialize leaves it, gets the public list; a slot that already
			// holds a list has that list emptied.
			if ( temp_pf.object_value == null )
			{
				temp_pf.object_value = this.dungeonTypeValue;
			}
			else
			{
				(temp_pf.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010149>("UserProto010149", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.dungeonTypeValue;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
			temp_pf = m_field_list[0];
			this.dungeonTypeValue = temp_pf.object_value as System.Collections.Generic.List<uint>;
			temp_pf.object_value = null;

		}
	}

}
