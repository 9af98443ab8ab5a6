/*
 * Wraps a single 64-bit guid in one field slot. Serialize, Deserialize and reset each move that
 * one value between the field and slot 0.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto006119 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 分解英魂的guid
		/// </summary>
		public UInt64 resolveShenhunItemGuid;

		public UserProto006119()
		{
			// One slot, so reset and the copy steps touch only index 0.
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
			this.resolveShenhunItemGuid = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006119>("UserProto006119", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].uint64_value = this.resolveShenhunItemGuid;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			// reset has already set slot 0 to 0, so if the stream leaves it unfilled, the guid
			// reads back as 0.
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.resolveShenhunItemGuid = field.uint64_value;

		}
	}
}
