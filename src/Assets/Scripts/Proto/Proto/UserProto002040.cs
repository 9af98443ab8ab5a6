/*
 * Pooled one-field message with a uint32 opType in slot 0. Serialize copies opType into the slot
 * before writing, and Deserialize resets, reads and copies it back.
 */
using System;
namespace Proto {
/////////////////////////////////////////////////////////////
//以下协议为psp<->client
/////////////////////////////////////////////////////////////
//主角飞行坐骑操作请求 */
public class UserProto002040 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*1-启动飞行坐骑，2-降落飞行坐骑*/
    public uint opType;
    
    public UserProto002040() {
        m_field_size  = 1;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        // After reset opType is 0, which matches neither listed code, so a message serialized
        // without setting it sends 0.
        opType = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002040>("UserProto002040", this);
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
