/*
 * Defines a message with no fields, so only what serialize_stream writes for an empty slot list is
 * sent, and nothing is copied back after a read.
 */
namespace Proto {
    public class UserProto001019 : ProtoMessage, System.IDisposable, IObjectInPool {
        
        public UserProto001019() {
            // With a size of zero, reset has nothing to clear.
            m_field_size = 0;
            
            init_fields();
            reset();
        }

        public void  reset() {
            
        }
        public void  Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto001019>("UserProto001019", this);
        }
        public override void Serialize(ProtoWriterStream stream) {

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            
        }
    };
}
