/*
 * Packs a source item guid, a destination pack index and a destination position into three field
 * slots, at indexes 0, 1 and 2. Serialize and Deserialize map the fields in that same order.
 * Serialize copies the public fields into the slots and calls serialize_stream. Deserialize zeroes
 * every slot, reads the stream, then copies each slot back into its field.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto006115 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 快捷栏物品guid
		/// </summary>
		public UInt64 srcItemGuid;
		/// <summary>
		/// 背包类型
		/// </summary>
		public UInt32 destPackIndex;
		/// <summary>
		/// 位置
		/// </summary>
		public UInt32 destPosition;

		public UserProto006115()
		{
			// This count is set before init_fields, and reset then indexes slots 0 to 2, so it
			// must cover all three.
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
			this.srcItemGuid = 0;
			}

			{
				var field = m_field_list[ 1 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.destPackIndex = 0;
			}

			{
				var field = m_field_list[ 2 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.destPosition = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006115>("UserProto006115", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].uint64_value = this.srcItemGuid;
			m_field_list[ 1 ].uint32_value = this.destPackIndex;
			m_field_list[ 2 ].uint32_value = this.destPosition;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			// This read runs after reset, so any slot the stream leaves unfilled comes back as 0
			// rather than a value from the previous message.
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.srcItemGuid = field.uint64_value;

			field = m_field_list[ 1 ];
			this.destPackIndex = field.uint32_value;

			field = m_field_list[ 2 ];
			this.destPosition = field.uint32_value;

		}
	}
}
