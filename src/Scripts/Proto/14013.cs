/*
 * Carries one unsigned 64-bit value, memberUid, in slot 0 of m_field_list. reset types the slot as
 * uint64 and zeroes it, Serialize copies the field in before serialize_stream, and Deserialize
 * resets, reads with unserialize_stream and copies it back. Dispose returns the instance to
 * ProtoFactory's pool.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto014013 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong memberUid;

        public UserProto014013()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_uint64_type;
            field.uint64_value = (UInt64)0;
            memberUid = (UInt64)0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014013>("UserProto014013", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = memberUid;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            memberUid = (UInt64)field.uint64_value;
        }

    }
}
