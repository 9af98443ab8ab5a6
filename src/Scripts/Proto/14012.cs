/*
 * Carries one tagProtoSingleTeamMember in an optional-object slot at index 0. The member is taken
 * from ProtoFactory when the message is built, and reset either resets it or creates one, then
 * binds the slot to it. Serialize rebinds the slot before serialize_stream. Deserialize replaces
 * the held member with the one read. Dispose recycles the message.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto014012 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public tagProtoSingleTeamMember newMember = ProtoFactory.Instance().create_instance("tagProtoSingleTeamMember") as tagProtoSingleTeamMember;

        public UserProto014012()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_optional_object_type;
            field.field_type_name = "tagProtoSingleTeamMember";
            // A null member is replaced from the factory, so the slot is always bound to an object
            // after reset.
            if (newMember != null)
            {
                newMember.reset();
            }
            else
            {
                newMember = ProtoFactory.Instance().create_instance("tagProtoSingleTeamMember") as tagProtoSingleTeamMember;
            }
            field.object_value = newMember;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014012>("UserProto014012", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = newMember;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The member from before the read is disposed back to the pool, then newMember takes
            // the slot's object and the slot is nulled so only this message holds it.
            if (newMember != null)
            {
                newMember.Dispose();
            }
            newMember = field.object_value as tagProtoSingleTeamMember;
            field.object_value = null;
        }

    }
}
