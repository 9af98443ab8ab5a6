/*
 * Combines a uint64 id list in slot 0 with an optional tagProtoSingleTeamData in slot 1. reset
 * clears the list and binds slot 0 to it, then resets or creates the team and binds slot 1 to it.
 * Serialize rebinds both slots before serialize_stream. Deserialize resets, reads, takes over the
 * slot's id list, and replaces the team with the one read. Dispose recycles the message through
 * ProtoFactory.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Proto
{
    public class UserProto014008 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<System.UInt64> teamUids = new List<System.UInt64>();
        /// <summary>
        /// The team is taken from ProtoFactory when the message is built, so the first reset only
        /// resets it.
        /// </summary>
        public tagProtoSingleTeamData myTeam = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;

        public UserProto014008()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_array_uint64_type;
            teamUids.Clear();
            if (field.object_value == null)
            {
                field.object_value = teamUids;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = ProtoType.prototype_optional_object_type;
            field.field_type_name = "tagProtoSingleTeamData";
            // A null team is replaced with a fresh factory instance, so the slot never gets bound
            // to null here.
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
            ProtoFactory.Instance().recycle_instance<UserProto014008>("UserProto014008", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = teamUids;
            m_field_list[1].object_value = myTeam;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The list object the slot holds becomes teamUids directly, and nulling the slot
            // leaves the message as its only holder.
            teamUids = field.object_value as List<System.UInt64>;
            field.object_value = null;
            field = m_field_list[1];
            // The team from before the read is disposed back to the pool before myTeam takes the
            // slot's object.
            if (myTeam != null)
            {
                myTeam.Dispose();
            }
            myTeam = field.object_value as tagProtoSingleTeamData;
            field.object_value = null;
        }

    }
}
