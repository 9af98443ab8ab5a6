/*
 * Pooled message with no payload: zero fields, serializers that only delegate to the base stream
 * helpers, and a Dispose that recycles the instance through ProtoFactory.
 */
using System;


//1:C000:0069 红包包数据请求
namespace Proto
{
    public class UserProto030069 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UserProto030069()
        {
			m_field_size = 0;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030069>("UserProto030069", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset precedes decoding, in the same order as every other type here.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
		}
    }
}
