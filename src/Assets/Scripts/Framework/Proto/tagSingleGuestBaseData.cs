/*
 * One guest entry, used as the element type of UserProto030056's guestData list. It carries a
 * 64-bit guid, a name, three 32-bit values and two bools, each in its own slot of m_field_list.
 * Serialize copies the fields into the slots; Deserialize resets them, decodes the stream, and
 * copies the slots back. UserProto030056.reset calls Dispose on each old entry, which returns it
 * to ProtoFactory.
 */
using System;


//嘉宾数据
namespace Proto
{
    public class tagSingleGuestBaseData : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt64 playerGuid;
        public UInt32 inviteTime;
        public bool isOnline;
        public bool isRobotOnline;
        public UInt32 offlineTime;
        public UInt32 inSceneStatus;
        public string playerName = string.Empty;
        public tagSingleGuestBaseData()
        {
			m_field_size = 7;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			playerGuid = 0;
			
			// The slot order differs from the declaration order: playerName sits in slot 1 and
			// inviteTime in slot 2. A reordering or an added field must change reset, Serialize
			// and Deserialize to use the same indexes.
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = string.Empty;
			playerName = string.Empty;
			
			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			inviteTime = 0;
			
			field = m_field_list[3];
			field.field_type = 10;
			field.int32_value = 0;
			isOnline = false;
			
			field = m_field_list[4];
			field.field_type = 10;
			field.int32_value = 0;
			isRobotOnline = false;
			
			field = m_field_list[5];
			field.field_type = 3;
			field.uint32_value = 0;
			offlineTime = 0;
			
			field = m_field_list[6];
			field.field_type = 3;
			field.uint32_value = 0;
			inSceneStatus = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<tagSingleGuestBaseData>("tagSingleGuestBaseData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint64_value = playerGuid;

			
			m_field_list[1].string_value = playerName;

			
			m_field_list[2].uint32_value = inviteTime;

			
			// Both bools are carried as int32 values of 1 or 0. Deserialize reads any non-zero
			// value as true, so a decoded 2 gives true.
			m_field_list[3].int32_value = isOnline ? 1 : 0;

			
			m_field_list[4].int32_value = isRobotOnline ? 1 : 0;

			
			m_field_list[5].uint32_value = offlineTime;

			
			m_field_list[6].uint32_value = inSceneStatus;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before decoding, so all seven slots and fields start from their defaults.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			playerGuid = field.uint64_value;
			field = m_field_list[1];
			playerName = field.string_value;
			field = m_field_list[2];
			inviteTime = field.uint32_value;
			field = m_field_list[3];
			isOnline = !(field.int32_value == 0);
			field = m_field_list[4];
			isRobotOnline = !(field.int32_value == 0);
			field = m_field_list[5];
			offlineTime = field.uint32_value;
			field = m_field_list[6];
			inSceneStatus = field.uint32_value;
		}
    }
}
