/*
 * Carries a list of tagProtoSingleTeamMember objects, applys, in an object-array slot at index 0.
 * reset disposes each held member, clears the list and binds the slot to it. Serialize rebinds the
 * slot before serialize_stream. Deserialize resets, reads, and moves the entries from the slot's
 * list into applys. Dispose recycles the message itself through ProtoFactory.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Proto
{
    public class UserProto014010 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<tagProtoSingleTeamMember> applys = new List<tagProtoSingleTeamMember>();

        public UserProto014010()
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
            field.field_type_name = "tagProtoSingleTeamMember";
            // Each member is returned to the pool before Clear; a null or empty list skips the
            // loop.
            if (applys != null && applys.Count>0)
            {
                for(int i =0;i<applys.Count;i++)
                {
                    applys[i].Dispose();
                }
                applys.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = applys;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014010>("UserProto014010", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = applys;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            IList tempList_1 = field.object_value as IList;
            // After the slot is nulled, the entries are copied in order and the temporary list is
            // emptied, so applys alone holds the members.
            field.object_value = null;
            if(tempList_1 != null)
            {
                for(int i = 0;i<tempList_1.Count;i++)
                {
                    applys.Add(tempList_1[i] as tagProtoSingleTeamMember);
                }
                tempList_1.Clear();
            }
        }

    }
}
