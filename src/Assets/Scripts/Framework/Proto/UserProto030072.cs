/*
 * Message carrying one 32-bit redPacketGuid in slot 0. Serialize copies it into uint32_value, and
 * Deserialize resets it, decodes the stream, and copies the slot back.
 */
using System;


//1:C000:0072 抢红包响应
namespace Proto
{
    public class UserProto030072 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 redPacketGuid;
        public UserProto030072()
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
			redPacketGuid = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030072>("UserProto030072", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = redPacketGuid;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing before decoding keeps a reused instance from keeping an older guid.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			redPacketGuid = field.uint32_value;
		}
    }
}
