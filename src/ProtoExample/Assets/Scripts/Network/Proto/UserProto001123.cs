/*
 * Fieldless message: Serialize and Deserialize only call the base stream routines, and reset is
 * empty because there are no slots.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 请求玩家的根界数据
	/// </summary>
	public class UserProto001123 : ProtoMessage, IDisposable, IObjectInPool
	{

		public UserProto001123()
        {
            // Zero slots means this class never indexes m_field_list.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001123>("UserProto001123", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
		}
	}
}
