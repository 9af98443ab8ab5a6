/*
 * Pooled message with no fields. Because m_field_size is 0, reset touches no slots, and Serialize
 * and Deserialize only call the base stream methods, so the message type itself is the whole
 * content.
 */
using System;
namespace Proto {
/////////////////////////////////////////////////////////////
//以下协议为psp<->client
/////////////////////////////////////////////////////////////
//请求场景线路切换的协议 */
public class UserProto002028 : ProtoMessage, System.IDisposable, IObjectInPool {
    public UserProto002028() {
        m_field_size  = 0;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002028>("UserProto002028", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Deserialize still runs unserialize_stream, so this message's part of the stream is
        // consumed.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
    }
}
}
