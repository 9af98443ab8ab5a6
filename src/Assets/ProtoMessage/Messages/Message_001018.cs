/*
 * Carries two unsigned 32-bit values, avatarIndex and avatarValue, in slots 0 and 1 with type code
 * 3. The constructor builds and resets the two slots, and the members move to and from them only
 * through Serialize and Deserialize.
 */
namespace Proto {
    public class UserProto001017 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint 				avatarIndex;
        public uint 				avatarValue;
        
        public UserProto001017() {
            m_field_size = 2;
            
            init_fields();
            reset();
        }

        public void  reset() {
            var ff = m_field_list[0];
            ff.field_type = 3;
            ff.uint32_value = 0;
            avatarIndex = 0;
            
            ff = m_field_list[1];
            ff.field_type = 3;
            ff.uint32_value = 0;
            avatarValue = 0;
            
        }
        public void  Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto001017>("UserProto001017", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].uint32_value = avatarIndex;
            // Index order matters: avatarIndex uses slot 0 and avatarValue uses slot 1 in all
            // three methods.
            m_field_list[1].uint32_value = avatarValue;

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            
            new_field = m_field_list[0];
            avatarIndex = new_field.uint32_value;
            
            new_field = m_field_list[1];
            avatarValue = new_field.uint32_value;
            
        }
    };
}
