/*
 * Server-to-client reply carrying one nested tagProtoSingleTeamData, myTeam, in field slot 0. The
 * constructor sizes the table to one slot, and reset binds myTeam to it. Deserialize disposes the
 * prior myTeam, takes the decoded object from the slot and nulls the slot.
 */
using Proto;
using System;

namespace Proto
{
    //S2C-应答我已加入得队伍信息
    public class UserProto014030 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public tagProtoSingleTeamData myTeam = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;
        public UserProto014030()
        {
            m_field_size = (UInt64)(1);
            init_fields();
            // reset must run after init_fields so that m_field_list[0] exists when it is bound to
            // myTeam.
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 8;
            temp_field.field_type_name = "tagProtoSingleTeamData";
            if (myTeam != null)
            {
                myTeam.reset();
            }
            else
            {
                myTeam = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;
            }
            temp_field.object_value = myTeam;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014030", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].object_value = myTeam;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            if (myTeam != null)
            {
                myTeam.Dispose();
            }
            // The cast yields null if the slot holds another type, and reset then builds a fresh
            // instance on its next call.
            myTeam = tempField.object_value as tagProtoSingleTeamData;
            tempField.object_value = null;

        }
    }
}
