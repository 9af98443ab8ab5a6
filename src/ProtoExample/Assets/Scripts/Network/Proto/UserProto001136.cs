/*
 * Carries one unsigned 32-bit fcflStatus through field slot 0. Serialize copies it in before
 * writing, and Deserialize copies it out after a reset and a read.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 聊天窗口界域呼唤消耗查询返回
	/// </summary>
	public class UserProto001136 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///0可领取1已领取2达到条件
        public UInt32 fcflStatus;

		public UserProto001136()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 0可领取1已领取2达到条件
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            // 0 is both the reset default and one of the status values listed in the comment, so a
            // freshly reset instance looks the same as that status.
            fcflStatus = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001136>("UserProto001136", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = fcflStatus;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            fcflStatus = field.uint32_value;  /// 0可领取1已领取2达到条件
        }
	}
}
