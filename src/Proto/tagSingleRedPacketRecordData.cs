/*
 * Holds one red packet record: a record type, a time, a packet ID, the sender's and taker's names
 * and 64-bit guids, and the amount taken, in slots 0 to 7. It is the element type of the list in
 * UserProto013090, which disposes each record on reset. Serialize copies each field into the slot
 * of the same index and calls the base writer. Deserialize resets all slots to 0 or an empty
 * string, runs the base reader, and copies them back. Dispose returns the record to the
 * ProtoFactory pool.
 */
using System ;
namespace Proto
{
    public class tagSingleRedPacketRecordData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint      recordType; //（0无，1发红包，2领红包）
        /// <summary>
        /// The time is uint32, with a range of 0 to 4294967295.
        /// </summary>
        public uint      recordTime;
        public uint      redPacketid;
        /// <summary>
        /// Sender fields fill slots 3 and 4 and taker fields fill slots 5 and 6, each a name
        /// followed by a 64-bit guid.
        /// </summary>
        public string    sendRedPacketPlayerName = string.Empty;
        public ulong     sendRedPacketPlayerGuid;
        public string    takeRedPacketPlayerName = string.Empty;
        public ulong     takeRedPacketPlayerGuid;
        /// <summary>
        /// The amount is the last slot, index 7.
        /// </summary>
        public uint      takeRedPacketMoney;

        public tagSingleRedPacketRecordData()
        {
            // Eight slots match indexes 0 to 7 used by all three methods.
            m_field_size = 8;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            recordType          = 0;

            _field              = m_field_list[1];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            recordTime          = 0;

            _field              = m_field_list[2];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            redPacketid         = 0;

            _field              = m_field_list[3];
            // Both name slots, 3 and 5, start as an empty string, not null, so an unfilled name
            // reads as empty.
            _field.field_type   = ProtoDefine.PROPERTYTYPE_STRING;
            _field.string_value = string.Empty;
            sendRedPacketPlayerName = string.Empty;

            _field              = m_field_list[4];
            // Slots 4 and 6 are UINT64 for the ulong guids. Their values use uint64_value in every
            // method.
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT64;
            _field.uint64_value = 0;
            sendRedPacketPlayerGuid = 0;

            _field              = m_field_list[5];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_STRING;
            _field.string_value = string.Empty;
            takeRedPacketPlayerName      = string.Empty;

            _field              = m_field_list[6];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT64;
            _field.uint64_value = 0;
            takeRedPacketPlayerGuid = 0;
              
            _field              = m_field_list[7];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            takeRedPacketMoney = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleRedPacketRecordData>("tagSingleRedPacketRecordData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot indexes follow the field declaration order. Deserialize mirrors them, so sender
            // and taker fields cannot be swapped in one method alone.
            m_field_list[0].uint32_value = recordType;
            m_field_list[1].uint32_value = recordTime;
            m_field_list[2].uint32_value = redPacketid;
            m_field_list[3].string_value = sendRedPacketPlayerName;
            m_field_list[4].uint64_value = sendRedPacketPlayerGuid;
            m_field_list[5].string_value = takeRedPacketPlayerName;
            m_field_list[6].uint64_value = takeRedPacketPlayerGuid;
            m_field_list[7].uint32_value = takeRedPacketMoney;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The reset clears every slot before reading, so a pooled record keeps nothing from
            // earlier use.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            this.recordType = _field.uint32_value;

            _field = m_field_list[1];
            this.recordTime = _field.uint32_value;

            _field = m_field_list[2];
            this.redPacketid = _field.uint32_value;

            _field = m_field_list[3];
            this.sendRedPacketPlayerName = _field.string_value;

            _field = m_field_list[4];
            this.sendRedPacketPlayerGuid = _field.uint64_value;

            _field = m_field_list[5];
            // Slot 5 holds the taker's name. A record whose type does not involve a taker will
            // keep whatever the reader supplies, or the empty string from reset.
            this.takeRedPacketPlayerName = _field.string_value;

            _field = m_field_list[6];
            this.takeRedPacketPlayerGuid = _field.uint64_value;

            _field = m_field_list[7];
            this.takeRedPacketMoney = _field.uint32_value;
        }
    }
}
