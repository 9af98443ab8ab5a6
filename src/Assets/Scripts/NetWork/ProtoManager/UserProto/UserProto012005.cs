/*
 * Holds a plain list of ulong values in field slot 0 under type code 104. reset clears the list
 * and hands it to the slot, and Serialize re-attaches it. Deserialize replaces friendUids with the
 * list left in the slot and then detaches the slot.
 */
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	///
	///@brief : 玩家请求战力排序罗伊
	///
	public class UserProto012005: ProtoMessage, IObjectInPool
	{
		public List<ulong> friendUids = new List<ulong>();//!< 玩家UID集合

		public UserProto012005()
		{
			m_field_size = 1;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 104;
			friendUids.Clear();
			if (field.object_value == null)
			{
				field.object_value = friendUids;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012005", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.friendUids;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			// If the slot does not hold a List<ulong>, the as cast leaves friendUids null.
			friendUids = field.object_value as List<ulong>;
			field.object_value = null;
		}
	}
}
