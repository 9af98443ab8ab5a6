/*
 * One gift log entry with a 32-bit giftId and two strings, used as the element type of
 * UserProto030068's giftLog list. Each field maps to one slot of m_field_list, and reset,
 * Serialize and Deserialize all address these slots by index. Dispose hands the record back to
 * ProtoFactory, and UserProto030068.reset calls it on every old entry.
 */
using System;


//赠送礼物数据
namespace Proto
{
    public class tagSingleGiveAwayGiftLogData : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 giftId;
        public string giverName = string.Empty;
        public string receiverName = string.Empty;
        public tagSingleGiveAwayGiftLogData()
        {
			m_field_size = 3;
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
			field.field_type = 7;
			// The slot and the public field are reset together, so Serialize and Deserialize start
			// from matching values.
			field.string_value = string.Empty;
			giverName = string.Empty;
			
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = string.Empty;
			receiverName = string.Empty;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<tagSingleGiveAwayGiftLogData>("tagSingleGiveAwayGiftLogData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = giftId;

			
			m_field_list[1].string_value = giverName;

			
			m_field_list[2].string_value = receiverName;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset before decoding clears the strings left from an earlier use of a recycled
            // record.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			giftId = field.uint32_value;
			field = m_field_list[1];
			giverName = field.string_value;
			field = m_field_list[2];
			receiverName = field.string_value;
		}
    }
}
