/*
 * Defines a pooled message pairing an alarming player's guid (unsigned 64-bit, slot 0) with a flag
 * index (unsigned 32-bit, slot 1). Serialize copies both fields into their slots before writing.
 * Deserialize zeroes them through reset, reads the stream and copies the slots back, so a value
 * the stream does not set comes back as zero.
 */
using System;

namespace Proto
{
    public class UserProto019062 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong alarmPlayerGuid;

        public uint flagIndex;

        public UserProto019062()
        {
            m_field_size = 2uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Both slots get their type codes here as well as their zero values, so reset is also
            // what prepares the slots after init_fields.
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 4uL;
            protoField.uint64_value = 0uL;
            alarmPlayerGuid = 0uL;
            protoField = m_field_list[1];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            flagIndex = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019062>("UserProto019062", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = alarmPlayerGuid;
            m_field_list[1].uint32_value = flagIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            alarmPlayerGuid = protoField.uint64_value;
            protoField = m_field_list[1];
            flagIndex = protoField.uint32_value;
        }
    }
}
