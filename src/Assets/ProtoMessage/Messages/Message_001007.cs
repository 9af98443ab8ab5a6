/*
 * Wraps a list of role records as a single list-typed slot, so the base serializer can write and
 * read the roles as nested objects of a named type. reset returns every held role to the pool
 * before emptying the list. Deserialize moves the parsed entries out of the slot into roleList and
 * then detaches the slot.
 */
using System.Collections.Generic;
namespace Proto {
    public class UserProto001006 : ProtoMessage, System.IDisposable, IObjectInPool {
        public List<tagProtoRoleInfo> 	roleList = new List<tagProtoRoleInfo>();
        
        public UserProto001006() {
            m_field_size = 1;
            
            init_fields();
            reset();
        }

        public void  reset() {
            var ff = m_field_list[0];
            // Code 108 together with field_type_name marks the slot as a list of objects of the
            // named type.
            ff.field_type = 108;
            ff.field_type_name = "tagProtoRoleInfo";
    
            
			if (roleList != null && roleList.Count > 0)
            {
            	for (int i = 0; i < roleList.Count; i++)
            	{
            		// The message owns its roles: with three roles held, reset disposes all three,
            		// and Clear then leaves Count at 0.
            		roleList[i].Dispose();
            	}
            	roleList.Clear();
			}

            if (ff.object_value == null) {
                ff.object_value = roleList;
            } else {
                (ff.object_value as System.Collections.IList).Clear();
            }
            
        }
        public void  Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto001006>("UserProto001006", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = roleList;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            
            unserialize_stream(stream);
            ProtoField new_field = null;
            System.Collections.IList list = null;
            new_field = m_field_list[0];
            list = new_field.object_value as System.Collections.IList;
            // Detaching the slot leaves object_value null, so the next reset binds roleList to it
            // again.
            new_field.object_value = null;
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    // The as cast turns any entry that is not a tagProtoRoleInfo into a null
                    // element instead of throwing.
                    roleList.Add(list[i] as tagProtoRoleInfo);
                }
                list.Clear();
            }
        }
    };
}
