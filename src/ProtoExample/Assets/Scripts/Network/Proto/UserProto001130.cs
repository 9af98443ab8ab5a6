/*
 * Carries two unsigned 32-bit values, forbidType in slot 0 and functionId in slot 1. Serialize
 * copies them into the slots, and Deserialize copies them out.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 功能禁用
	/// </summary>
	public class UserProto001130 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///1功能添加禁用，2功能解禁用
        public UInt32 forbidType;
        ///功能id
        public UInt32 functionId;

		public UserProto001130()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 1功能添加禁用，2功能解禁用
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            // The existing comment names 1 and 2 as the meaningful values; reset leaves 0, which
            // is neither, and no code here checks the range.
            forbidType = 0;
			}
			{ /// 功能id
			ProtoField field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
            functionId = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001130>("UserProto001130", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = forbidType;  /// 服务端->客户端
			m_field_list[1].uint32_value = functionId;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before the read so both fields start at 0 on a reused instance.
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            forbidType = field.uint32_value;  /// 1功能添加禁用，2功能解禁用
			field = m_field_list[1];
            functionId = field.uint32_value;  /// 功能id
        }
	}
}
