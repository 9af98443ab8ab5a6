/*
 * Defines a pooled message with no fields: m_field_size is zero, reset is empty, and Serialize and
 * Deserialize only run the base stream routines. Dispose recycles the instance through
 * ProtoFactory.
 */
namespace Proto {
    public class UserProto017023 : ProtoMessage, System.IDisposable, IObjectInPool {
        public UserProto017023() {
            m_field_size = 0;
            this.init_fields();
            this.reset();
        }
        public void reset() {
        
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017023>("UserProto017023", this);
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
