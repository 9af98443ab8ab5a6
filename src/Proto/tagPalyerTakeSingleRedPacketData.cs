/*
 * Holds one entry of a red packet's take list: a player's name, a 64-bit guid, the amount, the
 * career, a 64-bit photo ID and a level, in slots 0 to 5. It is the element type of the list in
 * UserProto013092, which disposes each entry on reset. Serialize copies the fields into the slots
 * and calls the base writer. Deserialize resets, reads, and copies them back by the same indexes.
 * Dispose returns the entry to the ProtoFactory pool.
 */
using System ;
namespace Proto
{
    public class tagPalyerTakeSingleRedPacketData : ProtoMessage, IDisposable, IObjectInPool
    {
        public string    playerName = string.Empty;
        public ulong     playerGuid;
        public uint      money;
        public uint      playerCareer;
        public ulong     playerPhotoID;
        public uint      playerZZLevel;
        public tagPalyerTakeSingleRedPacketData()
        {
            // Six slots match indexes 0 to 5.
            m_field_size = 6;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            // Unlike the other messages, the string is slot 0 here, and the numeric fields follow
            // in slots 1 to 5.
            _field.field_type   = ProtoDefine.PROPERTYTYPE_STRING;
            _field.string_value = string.Empty;
            playerName          = string.Empty;

              
            _field              = m_field_list[1];
            // Slots 1 and 4 are UINT64 because playerGuid and playerPhotoID are ulong. The others
            // are UINT32.
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT64;
            _field.uint64_value = 0;
            playerGuid          = 0;
              
            _field              = m_field_list[2];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            money               = 0;
              
            _field              = m_field_list[3];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            playerCareer        = 0;
              
            _field              = m_field_list[4];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT64;
            _field.uint64_value = 0;
            playerPhotoID       = 0;
              
            _field              = m_field_list[5];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            playerZZLevel       = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagPalyerTakeSingleRedPacketData>("tagPalyerTakeSingleRedPacketData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Each field is copied into the slot of the same index that Deserialize reads.
            // Swapping slot 1 and slot 4 would exchange guid and photo ID on the other side.
            m_field_list[0].string_value = playerName;
            m_field_list[1].uint64_value = playerGuid;
            m_field_list[2].uint32_value = money;
            m_field_list[3].uint32_value = playerCareer;
            m_field_list[4].uint64_value = playerPhotoID;
            m_field_list[5].uint32_value = playerZZLevel;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The reset first gives every unfilled slot an empty string or 0.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            this.playerName = _field.string_value;

            _field = m_field_list[1];
            this.playerGuid = _field.uint64_value;

            _field = m_field_list[2];
            // money is uint32, with a range of 0 to 4294967295.
            this.money = _field.uint32_value;

            _field = m_field_list[3];
            this.playerCareer = _field.uint32_value;

            _field = m_field_list[4];
            this.playerPhotoID = _field.uint64_value;

            _field = m_field_list[5];
            this.playerZZLevel = _field.uint32_value;

        }
    }
}
