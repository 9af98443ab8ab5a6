/*
 * Pooled message with no payload: the field count is zero, Serialize and Deserialize only delegate
 * to the base helpers, and Dispose returns the instance to ProtoFactory.
 */
using System;


//1:C000:0075 赠送礼物炸开礼包广播
namespace Proto
{
    public class UserProto030075 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UserProto030075()
        {
			m_field_size = 0;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030075>("UserProto030075", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Decoding is preceded by reset, in the same order as every other message type here.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
		}
    }
}
