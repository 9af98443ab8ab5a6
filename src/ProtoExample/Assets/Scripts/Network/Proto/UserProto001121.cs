/*
 * Carries one unsigned 32-bit contourId through field slot 0. Serialize copies it into the slot
 * before writing, and Deserialize resets, reads and copies it back.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 客户端发起解锁等高线请求
	/// </summary>
	public class UserProto001121 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///等高线ID
        public UInt32 contourId;

		public UserProto001121()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 等高线ID
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            contourId = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001121>("UserProto001121", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = contourId;  /// 客户端->服务端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes slot 0 and contourId, so a reused instance starts from 0
            // before the stream is read.
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            contourId = field.uint32_value;  /// 等高线ID
        }
	}
}
