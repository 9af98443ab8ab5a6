/*
 * Pooled four-field message naming an object by its uint64 guid and giving a destination as X, Y
 * and height floats. Slot 0 holds the guid and slots 1 to 3 hold the coordinates. Serialize fills
 * the slots from the public fields before writing, and Deserialize reads into the slots and copies
 * them back in the same order.
 */
using System;
namespace Proto {
/////////////////////////////////////////////////////////////
//以下协议为psp<->client
/////////////////////////////////////////////////////////////
//对象瞬移协议 */
public class UserProto002038 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*对象Guid*/
    public ulong objectGuid;
    
    public float destPosX;
    
    public float destPosY;
    
    public float destPosHeight;
    
    public UserProto002038() {
        // Four slots, and reset, Serialize and Deserialize all address indexes 0 to 3. A new field
        // needs this count raised and a slot added in each of them.
        m_field_size  = 4;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 4;
        field.uint64_value = 0;
        objectGuid = 0;
        
        field = m_field_list[1];
        field.field_type = 5;
        field.float_value = 0f;
        destPosX = 0f;
        
        field = m_field_list[2];
        field.field_type = 5;
        field.float_value = 0f;
        destPosY = 0f;
        
        field = m_field_list[3];
        field.field_type = 5;
        field.float_value = 0f;
        destPosHeight = 0f;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002038>("UserProto002038", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint64_value = objectGuid;
        m_field_list[1].float_value = destPosX;
        m_field_list[2].float_value = destPosY;
        m_field_list[3].float_value = destPosHeight;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting zeroes the guid and coordinates before reading, so an unwritten slot gives 0
        // rather than stale data.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        objectGuid = field.uint64_value;
        field = m_field_list[1];
        destPosX = field.float_value;
        field = m_field_list[2];
        destPosY = field.float_value;
        field = m_field_list[3];
        destPosHeight = field.float_value;
    }
}
}
