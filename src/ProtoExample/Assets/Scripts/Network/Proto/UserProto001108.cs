/*
 * Carries a single unsigned 32-bit curFazeID through field slot 0. Serialize copies it into the
 * slot, and Deserialize copies it out after a reset and a read.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 发送法则状态GetOrFailCode字段取值：0–收到请求返回服务端推送；其它–错误码
	/// </summary>
	public class UserProto001108 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///法则ID
        public UInt32 curFazeID;

		public UserProto001108()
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
            curFazeID = 0;
			}
        }
        public void Dispose()
        {
			// Dispose releases nothing itself. It passes this instance to ProtoFactory's
			// recycle_instance under the same kind of type-name string that create_instance takes.
			ProtoFactory.Instance().recycle_instance<UserProto001108>("UserProto001108", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = curFazeID;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            curFazeID = field.uint32_value;  /// 法则ID
        }
	}
}
