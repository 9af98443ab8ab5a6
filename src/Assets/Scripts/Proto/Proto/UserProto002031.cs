/*
 * Pooled one-field message sending a uint32 target line index in slot 0. Serialize copies
 * targetLineIndex into the slot before writing, and Deserialize copies it back after resetting and
 * reading.
 */
using System;
namespace Proto {
/////////////////////////////////////////////////////////////
//玩家线路切换  psp->client
/////////////////////////////////////////////////////////////
//请求切换到指定线路 */
public class UserProto002031 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*要切换到的目标线路序号*/
    public uint targetLineIndex;
    public UserProto002031() {
        m_field_size  = 1;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        // 0 is the reset value, so a freshly pooled instance sent without setting targetLineIndex
        // asks for index 0.
        targetLineIndex = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002031>("UserProto002031", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint32_value = targetLineIndex;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        targetLineIndex = field.uint32_value;
    }
}
}
