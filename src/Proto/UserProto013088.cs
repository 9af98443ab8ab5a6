/*
 * Carries a 64-bit identifier in slot 0 and a uint32 amount in slot 1. Serialize copies both into
 * their slots and calls the base writer. Deserialize resets both to 0, reads, and copies them back
 * by the same indexes. Dispose returns the instance to the ProtoFactory pool.
 */
using System ;
namespace Proto
{
    public class UserProto013088 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong     redPacketGuid;
        public uint      money;
        public UserProto013088()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            // Slot 0 is 64-bit and slot 1 is 32-bit, so each uses its matching value field. Mixing
            // them up would read a field that was never written.
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT64;
            _field.uint64_value = 0;
            redPacketGuid       = 0;

            _field              = m_field_list[1];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            money               = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013088>("UserProto013088", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = redPacketGuid;
            m_field_list[1].uint32_value = money;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            this.redPacketGuid = _field.uint64_value;

            _field = m_field_list[1];
            // The amount is uint32, with a range of 0 to 4294967295.
            this.money = _field.uint32_value;
        }
    }
}
