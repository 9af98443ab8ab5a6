/*
 * Carries a uint64 memberUid, a uint32 curHP and an online flag in slots 0, 1 and 2 of
 * m_field_list. reset types every slot and zeroes it. Serialize copies the fields into the slots
 * before serialize_stream, and Deserialize resets, reads with unserialize_stream and copies them
 * back. Dispose returns the instance to ProtoFactory's pool.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class tagProtoSingleMemberUpdate : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UInt64 memberUid;
        public uint curHP;
        public bool online;

        public tagProtoSingleMemberUpdate()
        {
            m_field_size = 3;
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
            field = m_field_list[1];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            curHP = (uint)0;
            field = m_field_list[2];
            // The flag uses a bool-typed slot that stores its value in int32_value, so reset
            // zeroes that member.
            field.field_type = ProtoType.prototype_bool_type;
            field.int32_value = (int)0;
            online = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagProtoSingleMemberUpdate>("tagProtoSingleMemberUpdate", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = memberUid;
            m_field_list[1].uint32_value = curHP;
            // online is sent as 1 when true and 0 when false.
            m_field_list[2].int32_value = (int)(online ? 1 : 0);
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            memberUid = (UInt64)field.uint64_value;
            field = m_field_list[1];
            curHP = (uint)field.uint32_value;
            field = m_field_list[2];
            // Any nonzero slot value reads as online, so 1 and 255 both give true.
            online = field.int32_value==0 ? false : true;
        }

    }
}
