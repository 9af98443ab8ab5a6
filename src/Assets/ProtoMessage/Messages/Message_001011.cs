/*
 * Describes a role's state at login in fourteen slots: identity, career and level, experience and
 * health, map, three float coordinates and two time values. Members and slots stay separate until
 * Serialize copies members into slots and calls serialize_stream, or Deserialize resets, calls
 * unserialize_stream and copies slots back. Each member is tied to one fixed index, and the three
 * methods must agree on it. A mismatch would silently move a value into another member instead of
 * failing.
 */
namespace Proto {
    public class UserProto001010 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint 				loginType;
        public ulong 				roleGuid;
        public string 				roleName = string.Empty;
        public uint 				career;
        public uint 				level;
        public uint 				curExp;
        public uint 				curHP;
        public uint 				maxHp;
        public uint 				mapID;
        public float 				curPosX;
        public float 				curPosY;
        public float 				curPosHeight;
        public uint 				serverUnixTime;
        public uint 				firstLoadedSceneTime;
        
        public UserProto001010() {
            // Fourteen covers indexes 0 to 13, and reset, Serialize and Deserialize each touch all
            // of those indexes.
            m_field_size = 14;
            
            init_fields();
            reset();
        }

        public void  reset() {
            // Type codes follow the storage used: 3 with uint32_value, 4 with uint64_value for
            // roleGuid, 7 with string_value for roleName, and 5 with float_value for the position.
            var ff = m_field_list[0];
            ff.field_type = 3;
            ff.uint32_value = 0;
            loginType = 0;
            
            ff = m_field_list[1];
            ff.field_type = 4;
            ff.uint64_value = 0;
            roleGuid = 0;
            
            ff = m_field_list[2];
            ff.field_type = 7;
            ff.string_value = string.Empty;
            roleName = string.Empty;
            
            ff = m_field_list[3];
            ff.field_type = 3;
            ff.uint32_value = 0;
            career = 0;
            
            ff = m_field_list[4];
            ff.field_type = 3;
            ff.uint32_value = 0;
            level = 0;
            
            ff = m_field_list[5];
            ff.field_type = 3;
            ff.uint32_value = 0;
            curExp = 0;
            
            ff = m_field_list[6];
            ff.field_type = 3;
            ff.uint32_value = 0;
            curHP = 0;
            
            ff = m_field_list[7];
            ff.field_type = 3;
            ff.uint32_value = 0;
            maxHp = 0;
            
            ff = m_field_list[8];
            ff.field_type = 3;
            ff.uint32_value = 0;
            mapID = 0;
            
            // The three position members are the only float slots, so their reset writes 0f into
            // float_value instead of a uint value.
            ff = m_field_list[9];
            ff.field_type = 5;
            ff.float_value = 0f;
            curPosX = 0f;
            
            ff = m_field_list[10];
            ff.field_type = 5;
            ff.float_value = 0f;
            curPosY = 0f;
            
            ff = m_field_list[11];
            ff.field_type = 5;
            ff.float_value = 0f;
            curPosHeight = 0f;
            
            ff = m_field_list[12];
            ff.field_type = 3;
            ff.uint32_value = 0;
            serverUnixTime = 0;
            
            ff = m_field_list[13];
            ff.field_type = 3;
            ff.uint32_value = 0;
            firstLoadedSceneTime = 0;
            
        }
        public void  Dispose() {
            // Returns the instance to the factory pool keyed by its class name; Dispose itself
            // leaves the members as they are.
            ProtoFactory.Instance().recycle_instance<UserProto001010>("UserProto001010", this);
        }
        /// <summary>
        /// The slot order here must match reset and Deserialize; for example, curPosY is written to
        /// index 10 here and read back from index 10 below.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].uint32_value = loginType;
            m_field_list[1].uint64_value = roleGuid;
            m_field_list[2].string_value = roleName;
            m_field_list[3].uint32_value = career;
            m_field_list[4].uint32_value = level;
            m_field_list[5].uint32_value = curExp;
            m_field_list[6].uint32_value = curHP;
            m_field_list[7].uint32_value = maxHp;
            m_field_list[8].uint32_value = mapID;
            m_field_list[9].float_value = curPosX;
            m_field_list[10].float_value = curPosY;
            m_field_list[11].float_value = curPosHeight;
            m_field_list[12].uint32_value = serverUnixTime;
            m_field_list[13].uint32_value = firstLoadedSceneTime;

            // serialize_stream works from the slots, not the members, which is why every member is
            // copied in first.
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting before the read puts every member and slot back at zero or empty, so a
            // pooled instance starts each read from those defaults.
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            
            new_field = m_field_list[0];
            loginType = new_field.uint32_value;
            
            new_field = m_field_list[1];
            roleGuid = new_field.uint64_value;
            
            new_field = m_field_list[2];
            roleName = new_field.string_value;
            
            new_field = m_field_list[3];
            career = new_field.uint32_value;
            
            new_field = m_field_list[4];
            level = new_field.uint32_value;
            
            new_field = m_field_list[5];
            curExp = new_field.uint32_value;
            
            new_field = m_field_list[6];
            curHP = new_field.uint32_value;
            
            new_field = m_field_list[7];
            maxHp = new_field.uint32_value;
            
            new_field = m_field_list[8];
            mapID = new_field.uint32_value;
            
            new_field = m_field_list[9];
            curPosX = new_field.float_value;
            
            new_field = m_field_list[10];
            curPosY = new_field.float_value;
            
            new_field = m_field_list[11];
            curPosHeight = new_field.float_value;
            
            new_field = m_field_list[12];
            serverUnixTime = new_field.uint32_value;
            
            new_field = m_field_list[13];
            firstLoadedSceneTime = new_field.uint32_value;
            
        }
    };
}
