/*
 * Defines a message with no fields. The slot count is zero, reset is empty, and Serialize and
 * Deserialize only call the base stream routines.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto006130 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto006130()
		{
			// With zero slots, reset indexes nothing and neither copy step has a field to move.
			m_field_size = 0;

			init_fields();

			reset();
		}

		public void reset()
		{
		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006130>("UserProto006130", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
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

		}
	}
}
