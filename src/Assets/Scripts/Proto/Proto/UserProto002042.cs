/*
 * Pooled two-field message holding an item ID and its count as uint32 values in slots 0 and 1.
 * Serialize copies them into m_field_list before writing, and Deserialize copies them out after
 * resetting and reading.
 */
using System;
namespace Proto {
/*主角发生物品数量变化协议*/
public class UserProto002042 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*物品ID*/
    public uint itemID;
    /*物品数量*/
    public uint itemCount;
    
    public UserProto002042() {
        m_field_size  = 2;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        itemID = 0;
        
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        itemCount = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002042>("UserProto002042", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint32_value = itemID;
        m_field_list[1].uint32_value = itemCount;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting first means a slot the stream leaves alone reads 0 instead of a count left
        // over from this pooled instance's previous use.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        itemID = field.uint32_value;
        field = m_field_list[1];
        itemCount = field.uint32_value;
    }
}
}
