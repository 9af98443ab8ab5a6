/*
 * Carries one unsigned 32-bit value, curFaceValue, through a single positional field slot.
 * Serialize copies it into slot 0 before writing. Deserialize resets, reads, then copies slot 0
 * back out.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 请求某个物品的类目属性
	/// </summary>
	public class UserProto001104 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///物品的类型id
        public UInt32 curFaceValue;

		public UserProto001104()
        {
            // The field count must be set before init_fields, because reset then indexes
            // m_field_list by position, up to index 0 here.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 物品的类型id
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            curFaceValue = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001104>("UserProto001104", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = curFaceValue;  /// 客户端->服务端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes slot 0 and curFaceValue, so a reused instance starts from 0
            // before the stream is read.
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            curFaceValue = field.uint32_value;  /// 物品的类型id
        }
	}
}
