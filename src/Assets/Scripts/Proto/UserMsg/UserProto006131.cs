/*
 * Wraps one equipment item guid in slot 0. reset, Serialize and Deserialize each move that single
 * 64-bit value between the field and the slot.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto006131 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 装备物品guid
		/// </summary>
		public UInt64 equipItemGuid;

		public UserProto006131()
		{
			// One slot: only index 0 is used.
			m_field_size = 1;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			field.field_type = 4;
			field.uint64_value = 0;
			this.equipItemGuid = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006131>("UserProto006131", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].uint64_value = this.equipItemGuid;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			// If the stream does not fill slot 0, the guid stays at the 0 that reset set.
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.equipItemGuid = field.uint64_value;

		}
	}
}
