/*
 * Carries a list of tagProtoSingleTeamMember objects as an object-array slot at index 0. reset
 * returns every held member to the pool through Dispose, clears players and binds the slot to it.
 * Serialize points the slot at players before serialize_stream. Deserialize resets, reads, and
 * copies the entries from the slot's list into players. Dispose recycles the message itself under
 * its class name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Proto
{
    public class UserProto014004 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<tagProtoSingleTeamMember> players = new List<tagProtoSingleTeamMember>();

        public UserProto014004()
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
            // Disposing before Clear hands each pooled member back to ProtoFactory; for an empty
            // or null list the loop is skipped.
            if (players != null && players.Count>0)
            {
                for(int i =0;i<players.Count;i++)
                {
                    players[i].Dispose();
                }
                players.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = players;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014004>("UserProto014004", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = players;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            IList tempList_1 = field.object_value as IList;
            // The slot is nulled and its list emptied after the copy, so players alone keeps the
            // member objects read from the stream.
            field.object_value = null;
            if(tempList_1 != null)
            {
                for(int i = 0;i<tempList_1.Count;i++)
                {
                    players.Add(tempList_1[i] as tagProtoSingleTeamMember);
                }
                tempList_1.Clear();
            }
        }

    }
}
