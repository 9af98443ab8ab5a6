/*
 * Server-to-client update carrying a list of tagProtoSingleMemberUpdate entries, members, which
 * also serves as the object_value of field slot 0. The message owns the entries: reset disposes
 * and removes them, and Serialize rebinds the list before writing. Deserialize moves decoded
 * entries from the slot's list into members, then empties that list and detaches the slot.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    //S2C-队伍成员信息更新
    public class UserProto014038 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public System.Collections.Generic.List<tagProtoSingleMemberUpdate> members = new List<tagProtoSingleMemberUpdate>();
        public UserProto014038()
        {
            m_field_size = (UInt64)(1);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            // Object-list slots pair this type code with field_type_name, so the element type is
            // named by a string.
            temp_field.field_type = 0X64 + 8;
            temp_field.field_type_name = "tagProtoSingleMemberUpdate";
            if (members != null && members.Count > 0)
            {
                for (int i = 0; i < members.Count; i++)
                {
                    members[i].Dispose();
                }
                members.Clear();
            }
            if (temp_field.object_value == null)
            {
                temp_field.object_value = members;
            }
            else
            {
                (temp_field.object_value as System.Collections.IList).Clear();
            }

        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014038", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].object_value = members;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;
            System.Collections.IList tempListField = null;

            tempField = m_field_list[0];
            tempListField = tempField.object_value as System.Collections.IList;
            tempField.object_value = null;
            // If the slot is null or not an IList, the copy is skipped, and members stays empty as
            // reset left it.
            if (tempListField != null)
            {
                for (int i = 0; i < tempListField.Count; i++)
                {
                    members.Add(tempListField[i] as tagProtoSingleMemberUpdate);
                }
                // After the copy the decoded list is emptied, so members is the list that
                // references the entries.
                tempListField.Clear();
            }

        }
    }
}
