/*
 * Describes a kill event and what it yields: the defeated player's name and guid, then an item id
 * and count, in slots 0 to 3. Construction sizes and resets the slots. Serialize copies all four
 * fields in and writes. Deserialize resets, reads the stream, then copies the slots back in index
 * order.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto006128 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 被击杀玩家的名字
		/// </summary>
		public string beKilledPlayerName = string.Empty;
		/// <summary>
		/// 被击杀玩家的guid
		/// </summary>
		public UInt64 beKilledPlayerGuid;
		/// <summary>
		/// 获得物品id
		/// </summary>
		public UInt32 itemId;
		/// <summary>
		/// 获得物品数量
		/// </summary>
		public UInt32 itemCount;

		public UserProto006128()
		{
			// There are four slots: one string, one 64-bit value and two 32-bit values. reset and
			// the copy steps index exactly 0 to 3.
			m_field_size = 4;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			field.field_type = 7;
			// The name defaults to an empty string in both the slot and the field, never null
			// after reset.
			field.string_value = string.Empty;
			this.beKilledPlayerName = string.Empty;
			}

			{
				var field = m_field_list[ 1 ];
			field.field_type = 4;
			field.uint64_value = 0;
			this.beKilledPlayerGuid = 0;
			}

			{
				var field = m_field_list[ 2 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.itemId = 0;
			}

			{
				var field = m_field_list[ 3 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.itemCount = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006128>("UserProto006128", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot order here must match Deserialize and reset. Swapping two indexes would
			// send each value in the other's position.
			m_field_list[ 0 ].string_value = this.beKilledPlayerName;
			m_field_list[ 1 ].uint64_value = this.beKilledPlayerGuid;
			m_field_list[ 2 ].uint32_value = this.itemId;
			m_field_list[ 3 ].uint32_value = this.itemCount;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			// reset runs first so that any slot the stream leaves unfilled comes back as empty or
			// 0.
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.beKilledPlayerName = field.string_value;

			field = m_field_list[ 1 ];
			this.beKilledPlayerGuid = field.uint64_value;

			field = m_field_list[ 2 ];
			this.itemId = field.uint32_value;

			field = m_field_list[ 3 ];
			this.itemCount = field.uint32_value;

		}
	}
}
