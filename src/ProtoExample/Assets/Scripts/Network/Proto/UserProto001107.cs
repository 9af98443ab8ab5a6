/*
 * Carries one unsigned 32-bit fazeID in field slot 0. Serialize copies the public field into the
 * slot before writing, and Deserialize copies it back after reading.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 发送给服务端获得法则请求
	/// </summary>
	public class UserProto001107 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///法则ID
        public UInt32 fazeID;

		public UserProto001107()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 法则ID
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            fazeID = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001107>("UserProto001107", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = fazeID;  /// 客户端->服务端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first clears slot 0 and fazeID, so a reused instance starts from 0 before
            // the stream is read.
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            fazeID = field.uint32_value;  /// 法则ID
        }
	}
}
