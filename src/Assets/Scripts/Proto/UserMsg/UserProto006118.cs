/*
 * Carries three scalar results, a target item id, a resulting item guid and an extra energy value,
 * in slots 0 to 2. Serialize copies them into the slots and then writes. Deserialize zeroes all
 * three, reads the stream, and copies them back out. The slot index, not the declaration order,
 * decides the wire position of each value.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto006118 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 所需合成英魂物品id
		/// </summary>
		public UInt32 dstShenhunItemID;
		/// <summary>
		/// 合成获得的英魂物品
		/// </summary>
		public UInt64 composeResultShenhunItemGuid;
		/// <summary>
		/// 额外能量值
		/// </summary>
		public UInt64 extraDustValue;

		public UserProto006118()
		{
			// Slot 0 holds the 32-bit id. Slots 1 and 2 hold the two 64-bit values.
			m_field_size = 3;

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
			field.field_type = 4;
			field.uint64_value = 0;
			this.composeResultShenhunItemGuid = 0;
			}

			{
				var field = m_field_list[ 2 ];
			field.field_type = 4;
			field.uint64_value = 0;
			this.extraDustValue = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006118>("UserProto006118", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// The values must be copied into the slots here, because serialize_stream writes from
			// the slots and not from the public fields.
			m_field_list[ 0 ].uint32_value = this.dstShenhunItemID;
			m_field_list[ 1 ].uint64_value = this.composeResultShenhunItemGuid;
			m_field_list[ 2 ].uint64_value = this.extraDustValue;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			// Because reset ran first, a slot the stream does not fill reads back as 0.
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.dstShenhunItemID = field.uint32_value;

			field = m_field_list[ 1 ];
			this.composeResultShenhunItemGuid = field.uint64_value;

			field = m_field_list[ 2 ];
			this.extraDustValue = field.uint64_value;

		}
	}
}
