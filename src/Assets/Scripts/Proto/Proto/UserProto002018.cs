/*
 * Pooled message carrying two uint32 values, mapID and curMapLine, between the public fields
 * callers set and the two-slot m_field_list that the base stream methods work on. Serialize copies
 * the fields into slots 0 and 1 before writing. Deserialize resets, reads, then copies the slots
 * back in the same order.
 */
using System;
namespace Proto {
public class UserProto002018 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public uint mapID;
    
    public uint curMapLine;
    
    public UserProto002018() {
        // m_field_size must be set before init_fields and reset, because reset indexes slots 0 and
        // 1.
        m_field_size  = 2;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        mapID = 0;
        
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        curMapLine = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002018>("UserProto002018", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint32_value = mapID;
        m_field_list[1].uint32_value = curMapLine;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        mapID = field.uint32_value;
        field = m_field_list[1];
        curMapLine = field.uint32_value;
    }
}
}
