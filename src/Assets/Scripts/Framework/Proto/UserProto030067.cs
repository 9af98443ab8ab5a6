/*
 * Pooled message with no payload: the field count is zero, both serializers only delegate to the
 * base helpers, and Dispose returns the instance to ProtoFactory.
 */
using System;


//1:C000:0067 赠送礼物记录请求
namespace Proto
{
    public class UserProto030067 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UserProto030067()
        {
			m_field_size = 0;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030067>("UserProto030067", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset is called before decoding, keeping the same order as the message types that
            // carry fields.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
		}
    }
}
