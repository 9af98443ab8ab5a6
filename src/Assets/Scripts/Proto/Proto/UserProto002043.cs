/*
 * Pooled one-field message carrying a single uint64 guid, gatherTargetObjectGuid, in slot 0.
 * Serialize copies it in and Deserialize copies it out around the base stream calls.
 */
using System;
namespace Proto {
public class UserProto002043 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public ulong gatherTargetObjectGuid;
    
    public UserProto002043() {
        m_field_size  = 1;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        // This is a 64-bit slot, so the full guid width survives; a value such as 2^40 would lose
        // its high bits in a 32-bit slot.
        field.field_type = 4;
        field.uint64_value = 0;
        gatherTargetObjectGuid = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002043>("UserProto002043", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint64_value = gatherTargetObjectGuid;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        gatherTargetObjectGuid = field.uint64_value;
    }
}
}
