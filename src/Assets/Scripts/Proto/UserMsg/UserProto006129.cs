/*
 * Sends a target equipment guid in slot 0 and a list of 32-bit hole indexes in slot 1. The
 * constructor sizes and resets the slots. Serialize places both values in their slots. Deserialize
 * resets, reads, then takes over the decoded list. Between reads, the list slot and holeIndexArray
 * refer to the same List object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using A3.Bo;

namespace Proto
{
	public class UserProto006129 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 目标装备物品guid
		/// </summary>
		public UInt64 dstEquipItemGuid;
		/// <summary>
		/// 打孔孔位数组
		/// </summary>
		public List<UInt32> holeIndexArray = new List<UInt32>();

		public UserProto006129()
		{
			m_field_size = 2;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			field.field_type = 4;
			field.uint64_value = 0;
			this.dstEquipItemGuid = 0;
			}

			{
				var field = m_field_list[ 1 ];
			// This list slot has a different type code from the 64-bit guid lists in the other
			// messages, and it matches the List<UInt32> held in this field.
			field.field_type = 103;
			this.holeIndexArray.Clear();
			
			// The first reset links the slot to holeIndexArray. Later resets clear the list the
			// slot already holds instead of replacing it.
			if(field.object_value == null)
			{
				field.object_value = this.holeIndexArray;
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
			ProtoFactory.Instance().recycle_instance<UserProto006129>("UserProto006129", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].uint64_value = this.dstEquipItemGuid;
			m_field_list[ 1 ].object_value = this.holeIndexArray;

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
			this.dstEquipItemGuid = field.uint64_value;

			field = m_field_list[ 1 ];
			// The field keeps the decoded list and the slot is emptied, so the next reset clears
			// this list and links it back. If the slot holds some other type, the field becomes
			// null.
			this.holeIndexArray = field.object_value as List<UInt32>;
			field.object_value = null;

		}
	}
}
