/*
 * Carries an unsigned 64-bit applyUid in slot 0 and a uint32 result in slot 1. reset types both
 * slots and zeroes slots and fields. Serialize copies the fields into the slots before
 * serialize_stream, and Deserialize resets, reads with unserialize_stream and copies the slots
 * back. Dispose returns the instance to ProtoFactory's pool.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto014011 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong applyUid;
        public uint result;

        public UserProto014011()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            // Slot 0 is typed uint64 and slot 1 uint32, so Serialize and Deserialize must use the
            // matching uint64_value and uint32_value members.
            field.field_type = ProtoType.prototype_uint64_type;
            field.uint64_value = (UInt64)0;
            applyUid = (UInt64)0;
            field = m_field_list[1];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            result = (uint)0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014011>("UserProto014011", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = applyUid;
            m_field_list[1].uint32_value = result;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            applyUid = (UInt64)field.uint64_value;
            field = m_field_list[1];
            result = (uint)field.uint32_value;
        }

    }
}
