/*
 * Carries one tagProtoSingleTeamData object in an optional-object slot at index 0. A team object
 * is taken from ProtoFactory when the message is built, and reset either resets it or creates one,
 * then binds the slot to it. Serialize rebinds the slot before serialize_stream. Deserialize swaps
 * the held team for the one the slot holds after reading. Dispose recycles the message.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto014006 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Because the field initializer runs before the constructor, reset finds myTeam already
        /// present and only resets it.
        /// </summary>
        public tagProtoSingleTeamData myTeam = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;

        public UserProto014006()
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
            field.field_type_name = "tagProtoSingleTeamData";
            if (myTeam != null)
            {
                myTeam.reset();
            }
            else
            {
                myTeam = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;
            }
            field.object_value = myTeam;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014006>("UserProto014006", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = myTeam;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The team held before the read goes back to the pool, and the slot's object becomes
            // myTeam; nulling the slot leaves the message as its only holder.
            if (myTeam != null)
            {
                myTeam.Dispose();
            }
            myTeam = field.object_value as tagProtoSingleTeamData;
            field.object_value = null;
        }

    }
}
