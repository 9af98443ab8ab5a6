/*
 * Message with no fields: Serialize and Deserialize only run the base stream routines, and reset
 * has nothing to clear.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 请求背包中的某个物品
	/// </summary>
	public class UserProto001105 : ProtoMessage, IDisposable, IObjectInPool
	{

		public UserProto001105()
        {
            // Zero slots, so this class never indexes m_field_list and Deserialize copies nothing
            // back out.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001105>("UserProto001105", this);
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
