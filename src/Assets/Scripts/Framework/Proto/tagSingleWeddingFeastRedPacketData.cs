/*
 * One red packet entry, used as the element type of UserProto030070's redPacketData list. It holds
 * four 32-bit values, one 64-bit value and a sender name, each in its own slot of m_field_list.
 * Serialize fills the slots from the fields; Deserialize resets them, decodes the stream, and
 * reads the slots back. Dispose returns the record to ProtoFactory, as UserProto030070.reset does
 * for each old element.
 */
using System;


//新人婚宴红包包数据
namespace Proto
{
    public class tagSingleWeddingFeastRedPacketData : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 redPacketGuid;
        public UInt32 giftId;
        public UInt64 sendRedPacketPlayerPhotoID;
        public UInt32 sendRedPacketPlayerCareer;
        public UInt32 sendRedPacketPlayerZZLevel;
        public string sendRedPacketPlayerName = string.Empty;
        public tagSingleWeddingFeastRedPacketData()
        {
			m_field_size = 6;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			redPacketGuid = 0;
			
			// Slot order differs from the declaration order: the name is slot 1 and giftId is slot
			// 2. reset, Serialize and Deserialize must keep these indexes identical, or values
			// land in the wrong field.
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = string.Empty;
			sendRedPacketPlayerName = string.Empty;
			
			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			giftId = 0;
			
			field = m_field_list[3];
			// Slot 3 is the only 64-bit slot, so it alone uses uint64_value and its own type code.
			field.field_type = 4;
			field.uint64_value = 0;
			sendRedPacketPlayerPhotoID = 0;
			
			field = m_field_list[4];
			field.field_type = 3;
			field.uint32_value = 0;
			sendRedPacketPlayerCareer = 0;
			
			field = m_field_list[5];
			field.field_type = 3;
			field.uint32_value = 0;
			sendRedPacketPlayerZZLevel = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<tagSingleWeddingFeastRedPacketData>("tagSingleWeddingFeastRedPacketData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = redPacketGuid;

			
			m_field_list[1].string_value = sendRedPacketPlayerName;

			
			m_field_list[2].uint32_value = giftId;

			
			m_field_list[3].uint64_value = sendRedPacketPlayerPhotoID;

			
			m_field_list[4].uint32_value = sendRedPacketPlayerCareer;

			
			m_field_list[5].uint32_value = sendRedPacketPlayerZZLevel;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first clears all six slots and fields before the stream fills them, so
            // nothing from a previous use of a recycled record remains.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			redPacketGuid = field.uint32_value;
			field = m_field_list[1];
			sendRedPacketPlayerName = field.string_value;
			field = m_field_list[2];
			giftId = field.uint32_value;
			field = m_field_list[3];
			sendRedPacketPlayerPhotoID = field.uint64_value;
			field = m_field_list[4];
			sendRedPacketPlayerCareer = field.uint32_value;
			field = m_field_list[5];
			sendRedPacketPlayerZZLevel = field.uint32_value;
		}
    }
}
