/*
 * Pooled four-field message giving an object's uint64 guid and its current X, Y and height as
 * floats. Slot 0 holds the guid through uint64_value, and slots 1 to 3 hold the coordinates
 * through float_value. Serialize and Deserialize copy between these slots and the public fields on
 * either side of the base stream calls.
 */
using System;
namespace Proto {
public class UserProto002026 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public ulong objGuid;
    
    public float curPosX;
    
    public float curPosY;
    
    public float curPosHeight;
    
    public UserProto002026() {
        m_field_size  = 4;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        // The guid slot is 64-bit, so values above 4294967295 survive the round trip.
        field = m_field_list[0];
        field.field_type = 4;
        field.uint64_value = 0;
        objGuid = 0;
        
        field = m_field_list[1];
        field.field_type = 5;
        field.float_value = 0f;
        curPosX = 0f;
        
        field = m_field_list[2];
        field.field_type = 5;
        field.float_value = 0f;
        curPosY = 0f;
        
        field = m_field_list[3];
        field.field_type = 5;
        field.float_value = 0f;
        curPosHeight = 0f;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002026>("UserProto002026", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint64_value = objGuid;
        m_field_list[1].float_value = curPosX;
        m_field_list[2].float_value = curPosY;
        m_field_list[3].float_value = curPosHeight;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting before reading keeps stale coordinates from an earlier pooled use out of this
        // message when a slot is not rewritten.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        objGuid = field.uint64_value;
        field = m_field_list[1];
        curPosX = field.float_value;
        field = m_field_list[2];
        curPosY = field.float_value;
        field = m_field_list[3];
        curPosHeight = field.float_value;
    }
}
}
