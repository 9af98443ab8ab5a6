/*
 * Pooled one-field message holding a uint64 lootItemGuid in slot 0 of m_field_list. Serialize
 * copies the guid into the slot before writing, and Deserialize copies it out after reading.
 */
using System;
namespace Proto {
public class UserProto002019 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public ulong lootItemGuid;
    
    public UserProto002019() {
        m_field_size  = 1;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 4;
        field.uint64_value = 0;
        lootItemGuid = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002019>("UserProto002019", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint64_value = lootItemGuid;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting first means that if the stream leaves slot 0 untouched, it reads back as 0
        // rather than the value from this instance's previous use.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        lootItemGuid = field.uint64_value;
    }
}
}
