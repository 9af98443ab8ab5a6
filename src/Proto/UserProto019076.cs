/*
 * Defines a pooled message with the experience a player obtained (unsigned 64-bit, slot 0) and
 * their guild contribution (unsigned 32-bit, slot 1). Values move from the fields to the slots in
 * Serialize and back in Deserialize. Deserialize first resets both to zero, so nothing from a
 * previous decode of this pooled instance carries over.
 */
using System;

namespace Proto
{
    public class UserProto019076 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong playerObtainExp;

        public uint playerGuildContribute;

        public UserProto019076()
        {
            // reset indexes slots 0 and 1, so it has to run after init_fields.
            m_field_size = 2uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 4uL;
            protoField.uint64_value = 0uL;
            playerObtainExp = 0uL;
            protoField = m_field_list[1];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            playerGuildContribute = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019076>("UserProto019076", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = playerObtainExp;
            m_field_list[1].uint32_value = playerGuildContribute;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            playerObtainExp = protoField.uint64_value;
            protoField = m_field_list[1];
            playerGuildContribute = protoField.uint32_value;
        }
    }
}
