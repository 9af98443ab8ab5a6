/*
 * Carries one unsigned 32-bit curContourId, mapped to field slot index 2 of three. reset,
 * Serialize and Deserialize all use that index.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 客户端发起解锁等高线请求
	/// </summary>
	public class UserProto001122 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///当前等高线ID
        public UInt32 curContourId;

		public UserProto001122()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 当前等高线ID
			// Only slot 2 gets a type code and value here; this class does not touch slots 0 and
			// 1.
			ProtoField field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
            curContourId = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001122>("UserProto001122", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[2].uint32_value = curContourId;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[2];
            curContourId = field.uint32_value;  /// 当前等高线ID
        }
	}
}
