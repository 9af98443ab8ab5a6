using System;


//1:C000:0066 赠送礼物响应
namespace Proto
{
    /// <summary>
    /// Message carrying one 32-bit giftId in slot 0. Serialize copies it into the slot; Deserialize
    /// resets it, decodes the stream, and reads the slot back.
    /// </summary>
    public class UserProto030066 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 giftId;
        public UserProto030066()
        {
			m_field_size = 1;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			giftId = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030066>("UserProto030066", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = giftId;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means a recycled instance does not keep the giftId from its previous
            // use.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			giftId = field.uint32_value;
		}
    }
}
