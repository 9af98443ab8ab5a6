/*
 * Defines a pooled message with no fields: m_field_size is zero, reset does nothing, and Serialize
 * and Deserialize only call the base stream routines. Dispose returns the instance to ProtoFactory
 * for reuse.
 */
namespace Proto {
    public class UserProto018013 : ProtoMessage, System.IDisposable, IObjectInPool {
        public UserProto018013() {
            m_field_size = 0;
            this.init_fields();
            this.reset();
        }
        public void reset() {
        
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto018013>("UserProto018013", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
        }
    }

}
