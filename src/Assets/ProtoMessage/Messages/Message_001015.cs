/*
 * Carries one string, notice, in a single slot with type code 7. Serialize moves it into the slot
 * and Deserialize moves it back out.
 */
namespace Proto {
    public class UserProto001014 : ProtoMessage, System.IDisposable, IObjectInPool {
        public string 				notice = string.Empty;
        
        public UserProto001014() {
            m_field_size = 1;
            
            init_fields();
            reset();
        }

        public void  reset() {
            var ff = m_field_list[0];
            ff.field_type = 7;
            ff.string_value = string.Empty;
            // After every reset, both the slot and the member hold string.Empty rather than null.
            notice = string.Empty;
            
        }
        public void  Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto001014>("UserProto001014", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].string_value = notice;

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            
            new_field = m_field_list[0];
            notice = new_field.string_value;
            
        }
    };
}
