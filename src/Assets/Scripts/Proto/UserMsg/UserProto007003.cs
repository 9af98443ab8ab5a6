/*
 * Sends a flag for buying a missing item automatically, together with the id and count of the item
 * to consume, in slots 0 to 2. The flag travels as a 32-bit integer. Serialize writes 1 or 0, and
 * Deserialize treats any nonzero value as true. Construction sizes and resets the slots, and
 * Deserialize resets before reading.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto007003 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 是否自动购买道具
		/// </summary>
		public bool autoBuyItem;
		/// <summary>
		/// 消耗物品ID
		/// </summary>
		public UInt32 itemID;
		/// <summary>
		/// 消耗物品个数
		/// </summary>
		public UInt32 costItemCount;

		public UserProto007003()
		{
			m_field_size = 3;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			// The boolean has no slot of its own kind. It is stored in int32_value and reset to 0,
			// which reads back as false.
			field.field_type = 10;
			field.int32_value = 0;
			this.autoBuyItem = false;
			}

			{
				var field = m_field_list[ 1 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.itemID = 0;
			}

			{
				var field = m_field_list[ 2 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.costItemCount = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007003>("UserProto007003", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// true is written as 1 and false as 0.
			m_field_list[ 0 ].int32_value = this.autoBuyItem?1:0;
			m_field_list[ 1 ].uint32_value = this.itemID;
			m_field_list[ 2 ].uint32_value = this.costItemCount;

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
			// Any nonzero value counts as true, so a received 2 gives true, and only 0 gives
			// false.
			this.autoBuyItem = field.int32_value == 0 ? false : true;

			field = m_field_list[ 1 ];
			this.itemID = field.uint32_value;

			field = m_field_list[ 2 ];
			this.costItemCount = field.uint32_value;

		}
	}
}
