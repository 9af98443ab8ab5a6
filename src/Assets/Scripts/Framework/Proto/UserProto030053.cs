/*
 * Pooled message with no payload: the field count is zero, Serialize and Deserialize only pass the
 * stream to the base helpers, and Dispose recycles the instance through ProtoFactory.
 */
using System;


//1:C000:0053 c# 下载彩排失败
namespace Proto
{
    public class UserProto030053 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UserProto030053()
        {
			m_field_size = 0;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030053>("UserProto030053", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before decoding, matching the order used by the message types that do
            // have fields.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
		}
    }
}
