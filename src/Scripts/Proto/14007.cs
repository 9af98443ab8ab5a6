/*
 * Carries a list of unsigned 64-bit team ids in slot 0, typed as a uint64 array. reset clears
 * teamUids and binds the slot to it. Serialize rebinds the slot before serialize_stream.
 * Deserialize takes over the list the slot holds after reading. Dispose returns the message to
 * ProtoFactory's pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Proto
{
    public class UserProto014007 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<System.UInt64> teamUids = new List<System.UInt64>();

        public UserProto014007()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_array_uint64_type;
            // Plain numbers need no disposal, so clearing the list is enough here.
            teamUids.Clear();
            if (field.object_value == null)
            {
                field.object_value = teamUids;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014007>("UserProto014007", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = teamUids;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // teamUids takes the slot's list object itself rather than a copy, and the slot is
            // nulled; the next reset binds the slot to that list again.
            teamUids = field.object_value as List<System.UInt64>;
            field.object_value = null;
        }

    }
}
