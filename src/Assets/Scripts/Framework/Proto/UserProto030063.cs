/*
 * Pooled message with no payload: zero fields, serializers that only delegate to the base helpers,
 * and a Dispose that hands the instance back to ProtoFactory.
 */
using System;


//1:C000:0063 新郎/新娘点击PK热度条响应
namespace Proto
{
    public class UserProto030063 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UserProto030063()
        {
			m_field_size = 0;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030063>("UserProto030063", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before unserialize_stream, as it does in every message type here.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
		}
    }
}
