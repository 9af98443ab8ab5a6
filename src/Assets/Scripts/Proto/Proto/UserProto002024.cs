/*
 * Pooled four-field message pairing a uint32 moveType with a corrected position made of X, Y and
 * height floats. The public fields map to m_field_list slots 0 to 3. Serialize copies them into
 * the slots before writing, and Deserialize copies them out after resetting and reading.
 */
using System;
namespace Proto {
/*移动校正协议*/
public class UserProto002024 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*移动类型*/
    public uint moveType;
    
    public float correctPosX;
    
    public float correctPosY;
    
    public float correctPosHeight;
    
    public UserProto002024() {
        // Four slots, indexed 0 to 3 in reset, Serialize and Deserialize; all three must stay in
        // step.
        m_field_size  = 4;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        moveType = 0;
        
        field = m_field_list[1];
        field.field_type = 5;
        field.float_value = 0f;
        correctPosX = 0f;
        
        field = m_field_list[2];
        field.field_type = 5;
        field.float_value = 0f;
        correctPosY = 0f;
        
        field = m_field_list[3];
        field.field_type = 5;
        field.float_value = 0f;
        correctPosHeight = 0f;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002024>("UserProto002024", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint32_value = moveType;
        m_field_list[1].float_value = correctPosX;
        m_field_list[2].float_value = correctPosY;
        m_field_list[3].float_value = correctPosHeight;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting first zeroes all four slots. If unserialize_stream leaves correctPosHeight's
        // slot untouched, the field becomes 0f rather than the value from this instance's last
        // use.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        moveType = field.uint32_value;
        field = m_field_list[1];
        correctPosX = field.float_value;
        field = m_field_list[2];
        correctPosY = field.float_value;
        field = m_field_list[3];
        correctPosHeight = field.float_value;
    }
}
}
