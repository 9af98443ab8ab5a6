/*
 * Pairs a ulong list in slot 0 with a uint32 result in slot 1. Serialize copies both members into
 * their slots, and Deserialize reads them back after reset. The list is handed over by reference,
 * not copied element by element.
 */
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	///
	///@brief : 添加罗伊
	///
	public class UserProto012011: ProtoMessage, IObjectInPool
	{
		public List<ulong> friendUids = new List<ulong>();//!< 对象玩家UID集合
		public uint result = 0;//!< 结果

		public UserProto012011()
		{
			m_field_size = 2;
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
			field = m_field_list[1];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.result = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012011", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.friendUids;
			m_field_list[1].uint32_value = result;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			// friendUids becomes the decoded list object itself, or null when the slot holds no
			// List<ulong>; the slot is then detached.
			friendUids = field.object_value as List<ulong>;
			field.object_value = null;

			field = m_field_list[1];
			this.result = field.uint32_value;
		}
	}
}
