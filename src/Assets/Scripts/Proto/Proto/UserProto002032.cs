/*
 * Pooled one-field message carrying the line index in effect after a switch, as a uint32 in slot
 * 0. Serialize copies it in and Deserialize copies it out around the base stream calls.
 */
using System;
namespace Proto {
/////////////////////////////////////////////////////////////
//玩家线路推送  psp->client
/////////////////////////////////////////////////////////////
//推送切换到的最新线路 */
public class UserProto002032 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*切换后的最新线路序号*/
    public uint newLineIndex;
    public UserProto002032() {
        m_field_size  = 1;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        newLineIndex = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002032>("UserProto002032", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint32_value = newLineIndex;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting first means that if unserialize_stream leaves slot 0 untouched, newLineIndex
        // reads 0 instead of the line from this instance's previous use.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        newLineIndex = field.uint32_value;
    }
}
}
