/*
 * Defines a request message with no fields. With a field count of zero, reset clears nothing.
 * Serialize and Deserialize only call the base stream routines.
 */
using System;

namespace Proto
{
	// 交易所拉取器灵珠掉落信息
    public class UserProto025093 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025093()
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
			// Puts the instance back in the factory pool under its class name.
			ProtoFactory.Instance().recycle_instance("UserProto025093", this);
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
