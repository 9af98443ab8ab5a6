/*
 * Holds one equipment position and its current level in two 32-bit slots. It serves as the element
 * type of equipDataList in UserProto007002. It follows the same sequence of construction, reset,
 * Serialize and Deserialize as the other messages. UserProto007002.reset calls its Dispose to hand
 * each entry back through recycle_instance under this class name.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class tagSingleAdvanceEquipData : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 装备位置
		/// </summary>
		public UInt32 equipPos;
		/// <summary>
		/// 装备当前阶数
		/// </summary>
		public UInt32 equipCurLevel;

		public tagSingleAdvanceEquipData()
		{
			// Slot 0 holds the position and slot 1 holds the level. Serialize and Deserialize use
			// these same indexes.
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
			this.equipPos = 0;
			}

			{
				var field = m_field_list[ 1 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.equipCurLevel = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleAdvanceEquipData>("tagSingleAdvanceEquipData", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].uint32_value = this.equipPos;
			m_field_list[ 1 ].uint32_value = this.equipCurLevel;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			// reset runs before this read, so an entry taken from the pool starts from 0 and does
			// not keep values from an earlier message.
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.equipPos = field.uint32_value;

			field = m_field_list[ 1 ];
			this.equipCurLevel = field.uint32_value;

		}
	}
}
