/*
 * Server-to-client update carrying one nested tagProtoSingleTeamData, teamUpdate, through field
 * slot 0. After reset and after Serialize, the slot and the public field point at the same object.
 * After Deserialize, teamUpdate holds the decoded object and the slot stays empty until the next
 * reset.
 */
using Proto;
using System;

namespace Proto
{
    //S2C-队伍信息更新
    public class UserProto014028 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public tagProtoSingleTeamData teamUpdate = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;
        public UserProto014028()
        {
            m_field_size = (UInt64)(1);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 8;
            temp_field.field_type_name = "tagProtoSingleTeamData";
            // A reused pooled message keeps its teamUpdate object and only resets it. The factory
            // creates a new one only when the field is null.
            if (teamUpdate != null)
            {
                teamUpdate.reset();
            }
            else
            {
                teamUpdate = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;
            }
            temp_field.object_value = teamUpdate;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014028", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            // Rebinding here lets callers replace teamUpdate with another instance after
            // construction and still have it written.
            m_field_list[0].object_value = teamUpdate;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            if (teamUpdate != null)
            {
                teamUpdate.Dispose();
            }
            teamUpdate = tempField.object_value as tagProtoSingleTeamData;
            tempField.object_value = null;

        }
    }
}
