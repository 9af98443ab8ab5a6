/*
 * Pooled message carrying the GUID of a relived player and a relive HP value, in slots 0 and 1.
 * Serialize copies both into their slots before serialize_stream. Deserialize resets, calls
 * unserialize_stream, and copies them back in the same order.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto003008 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public ulong relivePlayerGuid;
        public uint reliveHp;
        
        public UserProto003008()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 4;
            field.uint64_value = 0;
            relivePlayerGuid = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            reliveHp = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto003008>("UserProto003008", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // The GUID goes through the 64-bit slot and the HP through the 32-bit one. Each member
            // must match the field_type set for its slot in reset.
            m_field_list[0].uint64_value = relivePlayerGuid;
            m_field_list[1].uint32_value = reliveHp;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            relivePlayerGuid = field.uint64_value;
            field = m_field_list[1];
            reliveHp = field.uint32_value;
        }
    }
}
