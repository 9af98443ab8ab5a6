/*
 * Carries one 32-bit target illusion level in slot 0. reset, Serialize and Deserialize each move
 * that single value between the field and the slot.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto007005 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 本次想要幻化的等级
		/// </summary>
		public UInt32 wantIllusionLevel;

		public UserProto007005()
		{
			// One slot, so only index 0 is read or written.
			m_field_size = 1;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.wantIllusionLevel = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007005>("UserProto007005", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].uint32_value = this.wantIllusionLevel;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			// If the stream does not fill the slot, the level reads back as the 0 that reset set.
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.wantIllusionLevel = field.uint32_value;

		}
	}
}
