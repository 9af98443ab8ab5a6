/*
 * Carries one string, commandLine, in slot 0 with type code 7. The member is copied into the slot
 * just before serialize_stream and copied back just after unserialize_stream.
 */
namespace Proto {
    public class UserProto001015 : ProtoMessage, System.IDisposable, IObjectInPool {
        public string 				commandLine = string.Empty;
        
        public UserProto001015() {
            m_field_size = 1;
            
            init_fields();
            reset();
        }

        public void  reset() {
            var ff = m_field_list[0];
            ff.field_type = 7;
            ff.string_value = string.Empty;
            commandLine = string.Empty;
            
        }
        public void  Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto001015>("UserProto001015", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].string_value = commandLine;

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first sets commandLine and its slot to string.Empty before the stream is
            // read.
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            
            new_field = m_field_list[0];
            commandLine = new_field.string_value;
            
        }
    };
}
