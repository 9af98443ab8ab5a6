/*
 * Carries eleven values for one red packet update: ID, times, a 64-bit identifier, the remaining
 * count, a name, and four details of the sending player. Each field has a fixed slot from 0 to 10
 * with a matching UINT32, UINT64 or STRING type. Serialize copies every field into its slot and
 * calls the base writer. Deserialize resets all slots, runs the base reader, and copies the slots
 * back by the same indexes. Dispose returns the instance to the ProtoFactory pool. Adding a field
 * means touching the size, reset, Serialize and Deserialize together.
 */
using System ;
namespace Proto
{
    public class UserProto013094 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint      updateType; //0新红包，1红包消失
        public uint      redPacketId;   // 红包ID
        /// <summary>
        /// Times are held as uint32, with a range of 0 to 4294967295.
        /// </summary>
        public uint      getRedPacketTime;
        public uint      sendRedPacketTime;
        /// <summary>
        /// The 64-bit identifier sits beside the 32-bit redPacketId; each has its own slot and
        /// type.
        /// </summary>
        public ulong     redPacketGuid;
        public uint      remainNumber;             // 红包剩余多少人能领
        public string    playerName = string.Empty; // 昵称
        /// <summary>
        /// The four SendRedPacketPlayer fields go in slots 7 to 10, with the 64-bit guid and photo
        /// ID typed UINT64.
        /// </summary>
        public ulong     SendRedPacketPlayerGuid;
        public uint      SendRedPacketPlayerCareer;
        public ulong     SendRedPacketPlayerPhotoID;
        public uint      SendRedPacketPlayerZZLevel;
        public UserProto013094()
        {
            // The size must equal the highest index used, which is 10, plus one.
            m_field_size = 11;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            updateType      = 0;
            
            _field              = m_field_list[1];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            redPacketId         = 0;

            _field              = m_field_list[2];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            getRedPacketTime    = 0;

            _field              = m_field_list[3];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            sendRedPacketTime   = 0;

            _field              = m_field_list[4];
            // Slot 4 is the first UINT64 slot. Its value lives in uint64_value, so the Serialize
            // and Deserialize lines for it must use that field too.
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT64;
            _field.uint64_value = 0;
            redPacketGuid       = 0;

            _field              = m_field_list[5];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            remainNumber        = 0;

            _field              = m_field_list[6];
            // Slot 6 is the only string slot here. reset sets it to an empty string, not null.
            _field.field_type   = ProtoDefine.PROPERTYTYPE_STRING;
            _field.string_value = string.Empty;
            playerName          = string.Empty;

            _field              = m_field_list[7];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT64;
            _field.uint64_value = 0;
            SendRedPacketPlayerGuid = 0;

            _field              = m_field_list[8];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            SendRedPacketPlayerCareer      = 0;

            _field              = m_field_list[9];
            // The photo ID is ulong, so slot 9 is typed UINT64 even though it sits between two
            // UINT32 slots.
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT64;
            _field.uint64_value = 0;
            SendRedPacketPlayerPhotoID       = 0;

            _field              = m_field_list[10];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            SendRedPacketPlayerZZLevel    = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013094>("UserProto013094", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot order follows the declaration order of the fields, and Deserialize reads the
            // same indexes. Reordering either method alone swaps values; for example, moving
            // redPacketGuid out of slot 4 would make it read the remaining count.
            m_field_list[0].uint32_value = updateType;
            m_field_list[1].uint32_value = redPacketId;
            m_field_list[2].uint32_value = getRedPacketTime;
            m_field_list[3].uint32_value = sendRedPacketTime;
            m_field_list[4].uint64_value = redPacketGuid;
            m_field_list[5].uint32_value = remainNumber;
            m_field_list[6].string_value = playerName;
            m_field_list[7].uint64_value = SendRedPacketPlayerGuid;
            m_field_list[8].uint32_value = SendRedPacketPlayerCareer;
            m_field_list[9].uint64_value = SendRedPacketPlayerPhotoID;
            m_field_list[10].uint32_value = SendRedPacketPlayerZZLevel;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The reset first means any slot the reader does not fill reads as 0 or an empty
            // string rather than a leftover pooled value.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            this.updateType = _field.uint32_value;

            _field = m_field_list[1];
            this.redPacketId = _field.uint32_value;

            _field = m_field_list[2];
            this.getRedPacketTime = _field.uint32_value;

            _field = m_field_list[3];
            this.sendRedPacketTime = _field.uint32_value;

            _field = m_field_list[4];
            this.redPacketGuid = _field.uint64_value;

            _field = m_field_list[5];
            this.remainNumber = _field.uint32_value;

            _field = m_field_list[6];
            // The name comes back exactly as the slot holds it.
            this.playerName = _field.string_value;

            _field = m_field_list[7];
            this.SendRedPacketPlayerGuid = _field.uint64_value;

            _field = m_field_list[8];
            this.SendRedPacketPlayerCareer = _field.uint32_value;

            _field = m_field_list[9];
            this.SendRedPacketPlayerPhotoID = _field.uint64_value;

            _field = m_field_list[10];
            this.SendRedPacketPlayerZZLevel = _field.uint32_value;
        }
    }
}
