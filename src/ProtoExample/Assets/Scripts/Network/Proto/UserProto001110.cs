/*
 * Carries one unsigned 32-bit newFazeID through field slot 0. Serialize copies it in before the
 * base writer runs, and Deserialize resets, reads, then copies it out.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 发送给服务端法则切换请求
	/// </summary>
	public class UserProto001110 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///新的法则ID
        public UInt32 newFazeID;

		public UserProto001110()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 新的法则ID
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            newFazeID = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001110>("UserProto001110", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// The slot is only refreshed here, so a change to newFazeID made after Serialize is
			// not in the data already written.
			m_field_list[0].uint32_value = newFazeID;  /// 客户端->服务端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            newFazeID = field.uint32_value;  /// 新的法则ID
        }
	}
}
