/*
 * Defines a message with no fields: m_field_size is zero, reset has nothing to clear, and
 * Serialize and Deserialize only delegate to the base stream routines. Dispose returns the
 * instance to the factory pool.
 */
namespace Proto {
    public class UserProto017003 : ProtoMessage, System.IDisposable, IObjectInPool {
        public UserProto017003() {
            m_field_size = 0;
            this.init_fields();
            this.reset();
        }
        public void reset() {
        
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017003>("UserProto017003", this);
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
