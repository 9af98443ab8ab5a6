/*
 * Carries one unsigned 32-bit nodeIndex through field slot 0. Serialize copies it into the slot
 * before writing, and Deserialize resets, reads, then copies it back out.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 达成条件生成奖励上行
	/// </summary>
	public class UserProto001125 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///nodeIndex
        public UInt32 nodeIndex;

		public UserProto001125()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// nodeIndex
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            nodeIndex = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001125>("UserProto001125", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = nodeIndex;  /// 客户端->服务端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes slot 0 and nodeIndex, so a reused instance starts from 0
            // before the stream is read.
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            nodeIndex = field.uint32_value;  /// nodeIndex
        }
	}
}
