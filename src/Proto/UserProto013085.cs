/*
 * Carries three uint32 values in slots 0 to 2: a time, a count and an ID. Serialize copies the
 * fields into those slots in that order and then calls the base writer. Deserialize resets all
 * three to 0, runs the base reader, and copies them back by the same indexes. Dispose returns the
 * instance to the ProtoFactory pool.
 */
using System ;
namespace Proto
{
    public class UserProto013085 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint      getRedPacketTime;
        public uint      redPacketNumber; // 数量
        public uint      redPacketId;
        public UserProto013085()
        {
            // Three slots cover indexes 0 to 2, which reset, Serialize and Deserialize all use.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            getRedPacketTime    = 0;

            _field              = m_field_list[1];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            redPacketNumber     = 0;

            _field              = m_field_list[2];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            redPacketId         = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013085>("UserProto013085", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot index, not the field declaration, fixes the order: time goes in 0, number
            // in 1 and ID in 2. Deserialize must use the same mapping.
            m_field_list[0].uint32_value = getRedPacketTime;
            m_field_list[1].uint32_value = redPacketNumber;
            m_field_list[2].uint32_value = redPacketId;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The reset means any slot the reader does not fill comes back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            this.getRedPacketTime = _field.uint32_value;

            _field = m_field_list[1];
            this.redPacketNumber = _field.uint32_value;

            _field = m_field_list[2];
            this.redPacketId = _field.uint32_value;
        }
    }
}
