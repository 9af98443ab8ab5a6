/*
 * Pooled one-field message carrying a uint32 opType in slot 0, copied into the slot by Serialize
 * and out of it by Deserialize.
 */
using System;
namespace Proto {
public class UserProto002039 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*1-设置坐骑战骑，2-取消坐骑战骑*/
    public uint opType;
    
    public UserProto002039() {
        m_field_size  = 1;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        // The reset value 0 is neither of the two listed operation codes, so an instance sent
        // without setting opType carries 0.
        opType = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002039>("UserProto002039", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint32_value = opType;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        opType = field.uint32_value;
    }
}
}
