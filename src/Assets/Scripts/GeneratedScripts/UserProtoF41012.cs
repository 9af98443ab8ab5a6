/*
 * Server-to-client notice with one nested tagProtoSingleTeamMember, applyer, in field slot 0.
 * Construction creates it through ProtoFactory, and reset resets or recreates it and binds it to
 * the slot. Serialize rebinds it before writing, and Deserialize replaces it with the decoded
 * object and clears the slot.
 */
using Proto;
using System;

namespace Proto
{
    //S2C-队伍申请通知
    public class UserProto014026 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public tagProtoSingleTeamMember applyer = ProtoFactory.Instance().create_instance("tagProtoSingleTeamMember") as tagProtoSingleTeamMember;
        public UserProto014026()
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
            // Type code 8 marks a nested-object slot, whose type is named by this string rather
            // than by a scalar code.
            temp_field.field_type_name = "tagProtoSingleTeamMember";
            if (applyer != null)
            {
                applyer.reset();
            }
            else
            {
                applyer = ProtoFactory.Instance().create_instance("tagProtoSingleTeamMember") as tagProtoSingleTeamMember;
            }
            temp_field.object_value = applyer;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014026", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].object_value = applyer;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            if (applyer != null)
            {
                applyer.Dispose();
            }
            // If the slot's object is not a tagProtoSingleTeamMember, the as-cast leaves applyer
            // null, and the next reset creates a new instance.
            applyer = tempField.object_value as tagProtoSingleTeamMember;
            tempField.object_value = null;

        }
    }
}
