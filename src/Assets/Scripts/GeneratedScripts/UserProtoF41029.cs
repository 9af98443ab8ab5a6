/*
 * Server-to-client match result: a UInt32 dungeonID in slot 0 and a list of
 * tagProtoSingleTeamData, teamList, in slot 1. reset zeroes the id, disposes and removes every
 * team, and binds teamList to the slot. Deserialize reads the id, then moves decoded teams from
 * the slot's list into teamList and detaches the slot.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    //S2C-匹配结果
    public class UserProto014044 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public UInt32 dungeonID;
        public System.Collections.Generic.List<tagProtoSingleTeamData> teamList = new List<tagProtoSingleTeamData>();
        public UserProto014044()
        {
            m_field_size = (UInt64)(2);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 3;
            temp_field.uint32_value = 0;


            dungeonID = 0;
            temp_field = m_field_list[1];
            // Slot 1 is an object list, so field_type_name below names its element type.
            temp_field.field_type = 0X64 + 8;
            temp_field.field_type_name = "tagProtoSingleTeamData";
            // Old teams are disposed one by one before Clear. With 2 teams left from a previous
            // result, two Dispose calls run and Count becomes 0.
            if (teamList != null && teamList.Count > 0)
            {
                for (int i = 0; i < teamList.Count; i++)
                {
                    teamList[i].Dispose();
                }
                teamList.Clear();
            }
            if (temp_field.object_value == null)
            {
                temp_field.object_value = teamList;
            }
            else
            {
                (temp_field.object_value as System.Collections.IList).Clear();
            }

        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014044", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = dungeonID;
            m_field_list[1].object_value = teamList;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;
            System.Collections.IList tempListField = null;

            tempField = m_field_list[0];
            dungeonID = tempField.uint32_value;
            tempField = m_field_list[1];
            tempListField = tempField.object_value as System.Collections.IList;
            // The slot is nulled before copying, so the next reset takes the null branch and binds
            // teamList to it again.
            tempField.object_value = null;
            if (tempListField != null)
            {
                for (int i = 0; i < tempListField.Count; i++)
                {
                    // Entries keep the decoder's order, and any entry that is not a
                    // tagProtoSingleTeamData is added as null.
                    teamList.Add(tempListField[i] as tagProtoSingleTeamData);
                }
                tempListField.Clear();
            }

        }
    }
}
