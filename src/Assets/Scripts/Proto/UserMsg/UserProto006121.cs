/*
 * Sends a target box item guid together with a chosen item id and count, in slots 0, 1 and 2. The
 * constructor sizes and resets the slots. Serialize copies the fields in before writing.
 * Deserialize clears everything to 0, reads the stream, and copies the slots back into the fields
 * in index order.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto006121 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 目标宝箱物品guid
		/// </summary>
		public UInt64 dstBoxItemGuid;
		/// <summary>
		/// 选择开启物品id
		/// </summary>
		public UInt32 chooseItemID;
		/// <summary>
		/// 选择开启物品数量
		/// </summary>
		public UInt32 chooseItemCount;

		public UserProto006121()
		{
			// Three slots are needed: slot 0 holds the 64-bit guid, and slots 1 and 2 hold the
			// 32-bit id and count.
			m_field_size = 3;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			field.field_type = 4;
			field.uint64_value = 0;
			this.dstBoxItemGuid = 0;
			}

			{
				var field = m_field_list[ 1 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.chooseItemID = 0;
			}

			{
				var field = m_field_list[ 2 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.chooseItemCount = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006121>("UserProto006121", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Each field must be written to the slot with the matching index and value kind.
			// Putting the guid into a 32-bit slot would cut off its upper bits.
			m_field_list[ 0 ].uint64_value = this.dstBoxItemGuid;
			m_field_list[ 1 ].uint32_value = this.chooseItemID;
			m_field_list[ 2 ].uint32_value = this.chooseItemCount;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			// Any slot the stream does not fill keeps the 0 that reset gave it.
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.dstBoxItemGuid = field.uint64_value;

			field = m_field_list[ 1 ];
			this.chooseItemID = field.uint32_value;

			field = m_field_list[ 2 ];
			this.chooseItemCount = field.uint32_value;

		}
	}
}
