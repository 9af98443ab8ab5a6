/*
 * Carries one unsigned 32-bit curMinghunNodeIndex through field slot 0. Serialize copies it into
 * the slot, and Deserialize resets, reads, then copies it out.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 玩家当前冥魂节点信息
	/// </summary>
	public class UserProto001138 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///当前冥魂节点信息
        public UInt32 curMinghunNodeIndex;

		public UserProto001138()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 当前冥魂节点信息
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            curMinghunNodeIndex = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001138>("UserProto001138", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = curMinghunNodeIndex;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes slot 0 and the public field, so a reused instance starts from
            // 0 before the stream is read.
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            curMinghunNodeIndex = field.uint32_value;  /// 当前冥魂节点信息
        }
	}
}
