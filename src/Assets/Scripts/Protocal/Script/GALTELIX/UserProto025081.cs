/*
 * Defines a request message that has no fields. The constructor sets a field count of zero, so
 * reset has nothing to clear. Serialize and Deserialize only call the base stream routines.
 */
using System;

namespace Proto
{
	// 查询首充回馈礼包活动后台配置数据
    public class UserProto025081 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025081()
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
			// Returns the instance to the factory pool under its class name instead of releasing
			// it.
			ProtoFactory.Instance().recycle_instance("UserProto025081", this);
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
