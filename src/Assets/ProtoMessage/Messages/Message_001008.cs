/*
 * Carries a role name, a career value, a 64-bit package ID and a server ID in four slots. These
 * are kept in step with the public members only when Serialize or Deserialize runs. reset sets
 * each slot's type code and zeroes the slot together with its member. Deserialize calls reset
 * before reading, so no values carry over from an earlier use.
 */
namespace Proto {
    public class UserProto001007 : ProtoMessage, System.IDisposable, IObjectInPool {
        public string 				roleName = string.Empty;
        public uint 				career;
        public ulong 				agentPackageID;
        public uint 				originalServerID;
        
        public UserProto001007() {
            // Four matches the slot indexes 0 to 3 used below; each member must keep the same
            // index in reset, Serialize and Deserialize.
            m_field_size = 4;
            
            init_fields();
            reset();
        }

        public void  reset() {
            var ff = m_field_list[0];
            ff.field_type = 7;
            ff.string_value = string.Empty;
            roleName = string.Empty;
            
            ff = m_field_list[1];
            ff.field_type = 3;
            ff.uint32_value = 0;
            career = 0;
            
            ff = m_field_list[2];
            // agentPackageID is the only 64-bit member, so its slot uses code 4 and uint64_value,
            // where the others use 3 or 7.
            ff.field_type = 4;
            ff.uint64_value = 0;
            agentPackageID = 0;
            
            ff = m_field_list[3];
            ff.field_type = 3;
            ff.uint32_value = 0;
            originalServerID = 0;
            
        }
        public void  Dispose() {
            // Returns this instance to the factory pool under its class name without clearing it.
            ProtoFactory.Instance().recycle_instance<UserProto001007>("UserProto001007", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].string_value = roleName;
            m_field_list[1].uint32_value = career;
            m_field_list[2].uint64_value = agentPackageID;
            m_field_list[3].uint32_value = originalServerID;

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            
            new_field = m_field_list[0];
            roleName = new_field.string_value;
            
            new_field = m_field_list[1];
            career = new_field.uint32_value;
            
            new_field = m_field_list[2];
            agentPackageID = new_field.uint64_value;
            
            new_field = m_field_list[3];
            originalServerID = new_field.uint32_value;
            
        }
    };
}
