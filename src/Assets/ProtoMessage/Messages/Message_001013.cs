/*
 * Carries two 64-bit values, pingSendTime and pingRecvTime, in slots 0 and 1, both with type code
 * 4 and uint64_value storage. The members are kept in step with the slots only inside Serialize
 * and Deserialize.
 */
namespace Proto {
    public class UserProto001012 : ProtoMessage, System.IDisposable, IObjectInPool {
        public ulong 				pingSendTime;
        public ulong 				pingRecvTime;
        
        public UserProto001012() {
            m_field_size = 2;
            
            init_fields();
            reset();
        }

        public void  reset() {
            var ff = m_field_list[0];
            ff.field_type = 4;
            ff.uint64_value = 0;
            pingSendTime = 0;
            
            ff = m_field_list[1];
            ff.field_type = 4;
            ff.uint64_value = 0;
            pingRecvTime = 0;
            
        }
        public void  Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto001012>("UserProto001012", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].uint64_value = pingSendTime;
            m_field_list[1].uint64_value = pingRecvTime;

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first means each read begins with both members and both slots at zero.
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            
            new_field = m_field_list[0];
            pingSendTime = new_field.uint64_value;
            
            new_field = m_field_list[1];
            pingRecvTime = new_field.uint64_value;
            
        }
    };
}
