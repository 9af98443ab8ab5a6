/*
 * Message carrying one 32-bit redPacketGuid in slot 0. Serialize copies it into the slot;
 * Deserialize zeroes it, decodes the stream, and reads the slot back.
 */
using System;


//1:C000:0071 抢红包请求
namespace Proto
{
    public class UserProto030071 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 redPacketGuid;
        public UserProto030071()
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
			ProtoFactory.Instance().recycle_instance<UserProto030071>("UserProto030071", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = redPacketGuid;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset clears the slot and the field first, so a recycled instance holds nothing from
            // its previous use.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			redPacketGuid = field.uint32_value;
		}
    }
}
