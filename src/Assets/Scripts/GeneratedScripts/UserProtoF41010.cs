/*
 * Server-to-client notice carrying one nested tagProtoSingleTeamData, inviterInfo, in field slot
 * 0. reset resets that object in place and rebinds it to the slot. Deserialize disposes the
 * current instance and adopts the one left in the slot.
 */
using Proto;
using System;

namespace Proto
{
    //S2C-邀请通知
    public class UserProto014024 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public tagProtoSingleTeamData inviterInfo = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;
        public UserProto014024()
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
            // field_type_name names the type of the nested slot; it is the same string passed to
            // create_instance for inviterInfo.
            temp_field.field_type_name = "tagProtoSingleTeamData";
            if (inviterInfo != null)
            {
                inviterInfo.reset();
            }
            else
            {
                inviterInfo = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;
            }
            temp_field.object_value = inviterInfo;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014024", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].object_value = inviterInfo;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            // The instance held before decoding is disposed here. inviterInfo then takes the
            // slot's object, and the slot is set to null so the next reset rebinds inviterInfo.
            if (inviterInfo != null)
            {
                inviterInfo.Dispose();
            }
            inviterInfo = tempField.object_value as tagProtoSingleTeamData;
            tempField.object_value = null;

        }
    }
}
