/*
 * Defines a request message with no fields. Its count is zero, so reset is empty. Its Serialize
 * and Deserialize only call the base stream routines.
 */
using System;

namespace Proto
{
	// 拉取藏宝累充兑换活动信息
    public class UserProto025089 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025089()
		{
			m_field_size = 0;
            init_fields();
            reset ();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			// Hands the instance back to the factory pool, keyed by its class name.
			ProtoFactory.Instance().recycle_instance("UserProto025089", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}
