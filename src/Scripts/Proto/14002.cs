/*
 * Carries a list of tagProtoSingleTeamData objects in slot 0, which is typed as an object array
 * and named after that class. reset disposes and clears any held entries and binds the slot to
 * teams. Serialize rebinds the slot before serialize_stream. Deserialize resets and reads, then
 * moves the entries out of the slot's list into teams. Dispose recycles the message itself through
 * ProtoFactory.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Proto
{
    public class UserProto014002 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<tagProtoSingleTeamData> teams = new List<tagProtoSingleTeamData>();

        public UserProto014002()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_array_object_type;
            field.field_type_name = "tagProtoSingleTeamData";
            // Each entry is disposed before the clear, so pooled team objects go back to the
            // factory instead of just being dropped from the list.
            if (teams != null && teams.Count>0)
            {
                for(int i =0;i<teams.Count;i++)
                {
                    teams[i].Dispose();
                }
                teams.Clear();
            }
            // The slot is bound to teams only when it is empty; otherwise whatever list it holds
            // is cleared.
            if (field.object_value == null)
            {
                field.object_value = teams;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014002>("UserProto014002", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = teams;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            IList tempList_1 = field.object_value as IList;
            // The slot is nulled before the entries are copied, and the temporary list is emptied
            // afterward, so teams ends up as the only holder of the team objects.
            field.object_value = null;
            if(tempList_1 != null)
            {
                for(int i = 0;i<tempList_1.Count;i++)
                {
                    teams.Add(tempList_1[i] as tagProtoSingleTeamData);
                }
                tempList_1.Clear();
            }
        }

    }
}
