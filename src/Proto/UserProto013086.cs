/*
 * Carries a uint32 ID in slot 0 and a string name in slot 1. Serialize copies both into their
 * slots and calls the base writer. Deserialize resets the ID to 0 and the name to an empty string,
 * runs the base reader, and copies the slots back. Dispose recycles the instance through
 * ProtoFactory.
 */
using System ;
namespace Proto
{
    public class UserProto013086 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint      redPacketId; 
        public string    playerName = string.Empty;
        public UserProto013086()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            redPacketId         = 0;

            _field              = m_field_list[1];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_STRING;
            // Both the slot and the field start as an empty string, not null, so callers can use
            // playerName without a null check after reset.
            _field.string_value = string.Empty;
            playerName          = string.Empty;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013086>("UserProto013086", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = redPacketId;
            // Whatever string is assigned, including null, is copied into the slot unchanged.
            m_field_list[1].string_value = playerName;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            this.redPacketId = _field.uint32_value;

            _field = m_field_list[1];
            // The name is taken as the reader left it; if the slot was not filled, it stays the
            // empty string set by reset.
            this.playerName = _field.string_value;
        }
    }
}
