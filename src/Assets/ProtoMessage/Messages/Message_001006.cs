/*
 * Holds one role record as seven public members, with a parallel ProtoField slot list that the
 * ProtoMessage base reads and writes. The constructor sizes and builds that list, then runs reset,
 * which sets each slot's type code and zeroes both the slot and its member. Serialize copies the
 * members into their slots before calling serialize_stream. Deserialize does the reverse after
 * unserialize_stream. The members are the values callers use; the slots only hold values during
 * those two calls.
 */
namespace Proto {
    public class tagProtoRoleInfo : ProtoMessage, System.IDisposable, IObjectInPool {
        public ulong 				roleGuid;
        public string 				roleName = string.Empty;
        public uint 				career;
        public uint 				level;
        public uint 				banRemainTime;
        public uint 				roleCreateTime;
        public uint 				zzLevel;
        
        public tagProtoRoleInfo() {
            // Seven matches the slot indexes 0 through 6 used in reset, Serialize and Deserialize.
            // Adding a member means raising this count and using the same new index in all three
            // methods.
            m_field_size = 7;
            
            init_fields();
            reset();
        }

        public void  reset() {
            // Each slot's type code is set beside the value it uses: here 4 goes with
            // uint64_value, and later slots pair 7 with string_value and 3 with uint32_value.
            var ff = m_field_list[0];
            ff.field_type = 4;
            ff.uint64_value = 0;
            roleGuid = 0;
            
            ff = m_field_list[1];
            ff.field_type = 7;
            ff.string_value = string.Empty;
            roleName = string.Empty;
            
            ff = m_field_list[2];
            ff.field_type = 3;
            ff.uint32_value = 0;
            career = 0;
            
            ff = m_field_list[3];
            ff.field_type = 3;
            ff.uint32_value = 0;
            level = 0;
            
            ff = m_field_list[4];
            ff.field_type = 3;
            ff.uint32_value = 0;
            banRemainTime = 0;
            
            ff = m_field_list[5];
            ff.field_type = 3;
            ff.uint32_value = 0;
            roleCreateTime = 0;
            
            ff = m_field_list[6];
            ff.field_type = 3;
            ff.uint32_value = 0;
            zzLevel = 0;
            
        }
        public void  Dispose() {
            // Hands this instance to the factory's pool under the class name; the members are not
            // cleared here.
            ProtoFactory.Instance().recycle_instance<tagProtoRoleInfo>("tagProtoRoleInfo", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].uint64_value = roleGuid;
            m_field_list[1].string_value = roleName;
            m_field_list[2].uint32_value = career;
            m_field_list[3].uint32_value = level;
            m_field_list[4].uint32_value = banRemainTime;
            m_field_list[5].uint32_value = roleCreateTime;
            m_field_list[6].uint32_value = zzLevel;

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Clearing first means a pooled instance that is read a second time starts from zeroes
            // and empty strings, not from the previous message's values.
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            
            new_field = m_field_list[0];
            roleGuid = new_field.uint64_value;
            
            new_field = m_field_list[1];
            roleName = new_field.string_value;
            
            new_field = m_field_list[2];
            career = new_field.uint32_value;
            
            new_field = m_field_list[3];
            level = new_field.uint32_value;
            
            new_field = m_field_list[4];
            banRemainTime = new_field.uint32_value;
            
            new_field = m_field_list[5];
            roleCreateTime = new_field.uint32_value;
            
            new_field = m_field_list[6];
            zzLevel = new_field.uint32_value;
            
        }
    };
}
