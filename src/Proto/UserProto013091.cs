/*
 * Carries one 64-bit identifier in a UINT64 slot. Serialize copies it to slot 0 and calls the base
 * writer. Deserialize resets the slot to 0, runs the base reader, and copies it back. Dispose
 * returns the instance to the ProtoFactory pool.
 */
using System ;
namespace Proto
{
    public class UserProto013091 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong     redPacketGuid;
        public UserProto013091()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            // The slot type and value field must both be 64-bit to hold the ulong without
            // truncation.
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT64;
            _field.uint64_value = 0;
            redPacketGuid       = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013091>("UserProto013091", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = redPacketGuid;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            // If the reader leaves the slot alone, the identifier stays 0 from the reset.
            this.redPacketGuid = _field.uint64_value;
        }
    }
}
