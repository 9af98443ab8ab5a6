/*
 * Pooled protocol message carrying a first-loot owner's name and a monster GUID. Slot 0 holds the
 * string and slot 1 the 64-bit GUID. Serialize copies the public fields into those slots before
 * serialize_stream, and Deserialize resets, calls unserialize_stream, then copies the slots back.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto002052 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public string firstLootOwnerName = string.Empty;
        public ulong monsterGuid;
        
        public UserProto002052()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 7;
            field.string_value = string.Empty;
            // Both the slot and the field start as string.Empty rather than null, so after reset
            // neither side holds a null name.
            firstLootOwnerName = string.Empty;
            field = m_field_list[1];
            field.field_type = 4;
            field.uint64_value = 0;
            monsterGuid = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto002052>("UserProto002052", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = firstLootOwnerName;
            m_field_list[1].uint64_value = monsterGuid;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            firstLootOwnerName = field.string_value;
            field = m_field_list[1];
            monsterGuid = field.uint64_value;
        }
    }
}
