/*
 * Holds a killer name, an equipment part index and a level in three slots. Serialize copies the
 * fields into the slots and writes. Deserialize resets, reads, and copies back. The name sits in
 * slot 0 even though it is declared last, so the slot index, not the declaration order, fixes its
 * position on the wire.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto006126 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 部位下标
		/// </summary>
		public UInt32 equipPartIndex;
		/// <summary>
		/// 阶数
		/// </summary>
		public UInt32 curLevel;
		/// <summary>
		/// 击杀者名字
		/// </summary>
		public string killerName = string.Empty;

		public UserProto006126()
		{
			m_field_size = 3;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			// The string goes in slot 0, ahead of the two numbers. Serialize and Deserialize use
			// the same index.
			field.field_type = 7;
			// Both the slot and the field reset to an empty string rather than null.
			field.string_value = string.Empty;
			this.killerName = string.Empty;
			}

			{
				var field = m_field_list[ 1 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.equipPartIndex = 0;
			}

			{
				var field = m_field_list[ 2 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curLevel = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006126>("UserProto006126", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// This copies the field's reference as it is, so a null assigned to killerName reaches
			// the slot as null.
			m_field_list[ 0 ].string_value = this.killerName;
			m_field_list[ 1 ].uint32_value = this.equipPartIndex;
			m_field_list[ 2 ].uint32_value = this.curLevel;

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
			this.killerName = field.string_value;

			field = m_field_list[ 1 ];
			this.equipPartIndex = field.uint32_value;

			field = m_field_list[ 2 ];
			this.curLevel = field.uint32_value;

		}
	}
}
