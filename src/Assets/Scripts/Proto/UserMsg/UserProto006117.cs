/*
 * Pairs a target item id with a list of material item guids, held in slot 0 and slot 1.
 * Construction sizes the slots and resets them. Serialize pushes both fields into the slots before
 * writing. Deserialize resets, reads the stream, then takes the values out of the slots. The list
 * slot and the list field share one List object between reads, so changing either one changes
 * both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using A3.Bo;

namespace Proto
{
	public class UserProto006117 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 所需合成英魂物品id
		/// </summary>
		public UInt32 dstShenhunItemID;
		/// <summary>
		/// 英魂物品guid列表
		/// </summary>
		public List<UInt64> materialShenhunItemGuids = new List<UInt64>();

		public UserProto006117()
		{
			// Two slots are needed: index 0 holds the id and index 1 holds the guid list.
			m_field_size = 2;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.dstShenhunItemID = 0;
			}

			{
				var field = m_field_list[ 1 ];
			field.field_type = 104;
			this.materialShenhunItemGuids.Clear();
			
			// When the slot is empty, reset points it at the material list. When it already holds
			// a list, reset clears that list in place rather than allocating a new one.
			if(field.object_value == null)
			{
				field.object_value = this.materialShenhunItemGuids;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006117>("UserProto006117", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].uint32_value = this.dstShenhunItemID;
			m_field_list[ 1 ].object_value = this.materialShenhunItemGuids;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.dstShenhunItemID = field.uint32_value;

			field = m_field_list[ 1 ];
			// The field takes ownership of the decoded list and the slot is set to null. The next
			// reset then links the slot back to this same list after clearing it.
			this.materialShenhunItemGuids = field.object_value as List<UInt64>;
			field.object_value = null;

		}
	}
}
