using System;


//1:C000:0065 赠送礼物请求
namespace Proto
{
    /// <summary>
    /// Message with a 32-bit giftId in slot 0 and a 64-bit giftReceiverGuid in slot 1. Serialize
    /// writes both fields into the slots; Deserialize resets them, decodes the stream, and copies
    /// the slots back.
    /// </summary>
    public class UserProto030065 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 giftId;
        public UInt64 giftReceiverGuid;
        public UserProto030065()
        {
			m_field_size = 2;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			giftId = 0;
			
			field = m_field_list[1];
			// The receiver guid uses uint64_value and its own type code, so reads and writes of
			// slot 1 must go through the 64-bit member.
			field.field_type = 4;
			field.uint64_value = 0;
			giftReceiverGuid = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030065>("UserProto030065", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = giftId;

			
			m_field_list[1].uint64_value = giftReceiverGuid;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			giftId = field.uint32_value;
			field = m_field_list[1];
			giftReceiverGuid = field.uint64_value;
		}
    }
}
