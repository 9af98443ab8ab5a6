/*
 * Carries one unsigned 64-bit targetPlayerGuid through field slot 0, using the slot's uint64 value
 * rather than its uint32 value.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 向服务端发送查看他人信息请求
	/// </summary>
	public class UserProto001111 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///用户唯一标识
        public UInt64 targetPlayerGuid;

		public UserProto001111()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 用户唯一标识
			ProtoField field = m_field_list[0];
			// Serialize and Deserialize both go through uint64_value, so the full 64-bit id passes
			// through the slot without narrowing.
			field.field_type = 4;
			field.uint64_value = 0;
            targetPlayerGuid = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001111>("UserProto001111", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint64_value = targetPlayerGuid;  /// 客户端->服务端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset before reading so a reused instance starts with a zero guid.
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            targetPlayerGuid = field.uint64_value;  /// 用户唯一标识
        }
	}
}
