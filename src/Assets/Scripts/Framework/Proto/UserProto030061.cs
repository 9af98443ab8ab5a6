/*
 * Pooled message with no payload: the field count is zero, its serializers only delegate to the
 * base helpers, and Dispose returns it to ProtoFactory.
 */
using System;


//1:C000:0061 嘉宾离开婚礼
namespace Proto
{
    public class UserProto030061 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UserProto030061()
        {
			m_field_size = 0;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030061>("UserProto030061", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Decoding is preceded by reset, in the same order as the types here that carry
            // fields.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
		}
    }
}
