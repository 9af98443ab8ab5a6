/*
 * Server-to-client reply carrying a list of nested tagProtoSingleTeamData objects, inviters, bound
 * to field slot 0. reset disposes every element and empties the list before binding it.
 * Deserialize copies each element from the list the decoder left in the slot into inviters, then
 * clears that list and detaches the slot.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    //S2C-应答申请加入队伍列表
    public class UserProto014036 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public System.Collections.Generic.List<tagProtoSingleTeamData> inviters = new List<tagProtoSingleTeamData>();
        public UserProto014036()
        {
            m_field_size = (UInt64)(1);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 0X64 + 8;
            temp_field.field_type_name = "tagProtoSingleTeamData";
            // Each element is disposed before Clear, so a reused message keeps no references to
            // the previous batch. With 3 entries, three Dispose calls run and Count drops to 0.
            if (inviters != null && inviters.Count > 0)
            {
                for (int i = 0; i < inviters.Count; i++)
                {
                    inviters[i].Dispose();
                }
                inviters.Clear();
            }
            if (temp_field.object_value == null)
            {
                temp_field.object_value = inviters;
            }
            else
            {
                (temp_field.object_value as System.Collections.IList).Clear();
            }

        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014036", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].object_value = inviters;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;
            System.Collections.IList tempListField = null;

            tempField = m_field_list[0];
            // Nulling the slot here means the next reset binds inviters again instead of clearing
            // this decoded list.
            tempListField = tempField.object_value as System.Collections.IList;
            tempField.object_value = null;
            if (tempListField != null)
            {
                for (int i = 0; i < tempListField.Count; i++)
                {
                    // The as-cast adds any element that is not a tagProtoSingleTeamData as null.
                    inviters.Add(tempListField[i] as tagProtoSingleTeamData);
                }
                tempListField.Clear();
            }

        }
    }
}
