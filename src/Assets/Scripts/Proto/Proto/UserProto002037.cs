/*
 * Pooled two-field message giving a destination as X and Y floats in slots 0 and 1, with no height
 * or guid, unlike UserProto002038. Serialize copies both into m_field_list before writing, and
 * Deserialize resets, reads, and copies them back.
 */
using System;
namespace Proto {
/////////////////////////////////////////////////////////////
//以下协议为psp<->client
/////////////////////////////////////////////////////////////
//主角摇摆瞬移协议 */
public class UserProto002037 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public float destPosX;
    
    public float destPosY;
    
    public UserProto002037() {
        m_field_size  = 2;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        // Both slots are written and read through float_value, so a value like 3.25 keeps its
        // fraction.
        field.field_type = 5;
        field.float_value = 0f;
        destPosX = 0f;
        
        field = m_field_list[1];
        field.field_type = 5;
        field.float_value = 0f;
        destPosY = 0f;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002037>("UserProto002037", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].float_value = destPosX;
        m_field_list[1].float_value = destPosY;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting first clears both coordinates, so a pooled instance does not carry an old
        // destination.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        destPosX = field.float_value;
        field = m_field_list[1];
        destPosY = field.float_value;
    }
}
}
