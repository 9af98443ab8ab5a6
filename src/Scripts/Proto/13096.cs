/*
 * Carries three unsigned 32-bit values, redPacketId, getRedPacketTime and number, between public
 * fields and the inherited slot list m_field_list at indexes 0, 1 and 2. The constructor sizes the
 * slot list and lets reset give each slot its uint32 type and a zero value. Serialize copies the
 * fields into the slots before serialize_stream writes them. Deserialize resets, lets
 * unserialize_stream fill the slots, then copies them back. Dispose hands the instance to
 * ProtoFactory's pool under its class name.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto013096 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint redPacketId;
        public uint getRedPacketTime;
        public uint number;

        public UserProto013096()
        {
            // m_field_size is set before init_fields so that the slots at indexes 0 to 2, which
            // reset indexes next, are there.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            redPacketId = (uint)0;
            field = m_field_list[1];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            getRedPacketTime = (uint)0;
            field = m_field_list[2];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            number = (uint)0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013096>("UserProto013096", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = redPacketId;
            m_field_list[1].uint32_value = getRedPacketTime;
            m_field_list[2].uint32_value = number;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            redPacketId = (uint)field.uint32_value;
            field = m_field_list[1];
            getRedPacketTime = (uint)field.uint32_value;
            field = m_field_list[2];
            number = (uint)field.uint32_value;
        }

    }
}
