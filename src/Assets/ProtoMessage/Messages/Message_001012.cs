/*
 * Carries one 64-bit value, pingSendTime, in a single slot of type code 4. It is copied into the
 * slot before serialize_stream and back out after unserialize_stream.
 */
namespace Proto {
    public class UserProto001011 : ProtoMessage, System.IDisposable, IObjectInPool {
        public ulong 				pingSendTime;
        
        public UserProto001011() {
            m_field_size = 1;
            
            init_fields();
            reset();
        }

        public void  reset() {
            var ff = m_field_list[0];
            ff.field_type = 4;
            ff.uint64_value = 0;
            pingSendTime = 0;
            
        }
        public void  Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto001011>("UserProto001011", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            // The member only reaches the stream through this copy, so pingSendTime must be set
            // before Serialize is called.
            m_field_list[0].uint64_value = pingSendTime;

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            
            new_field = m_field_list[0];
            pingSendTime = new_field.uint64_value;
            
        }
    };
}
