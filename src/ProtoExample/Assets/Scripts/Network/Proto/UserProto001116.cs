/*
 * Carries an unsigned 32-bit noticeType in slot 0 and a string forbidWord in slot 1. Both are
 * copied into their slots by Serialize and back out by Deserialize, after reset has set them to 0
 * and string.Empty.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 禁言消息下行
	/// </summary>
	public class UserProto001116 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///公告类型
        public UInt32 noticeType;
        ///公告文本，可选字段
        public string forbidWord = string.Empty;

		public UserProto001116()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 公告类型
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            noticeType = 0;
			}
			{ /// 公告文本，可选字段
			ProtoField field = m_field_list[1];
			field.field_type = 7;
			// The slot and the public field both start at string.Empty rather than null, so code
			// reading forbidWord after a reset sees an empty string.
			field.string_value = string.Empty;
            forbidWord = string.Empty;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001116>("UserProto001116", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = noticeType;  /// 服务端->客户端
			m_field_list[1].string_value = forbidWord;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so a reused instance does not carry an earlier notice type or text into
            // this read.
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            noticeType = field.uint32_value;  /// 公告类型
			field = m_field_list[1];
            forbidWord = field.string_value;  /// 公告文本，可选字段
        }
	}
}
