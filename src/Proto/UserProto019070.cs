/*
 * Defines a pooled message with two unsigned 32-bit counters, a round index and a collected count,
 * mirrored between public fields and slots 0 and 1 of m_field_list. Serialize copies the fields to
 * the slots and then writes. Deserialize resets both to zero, reads and copies back, so a stream
 * lacking either value reports 0 for it.
 */
using System;

namespace Proto
{
    public class UserProto019070 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint roundIndex;

        public uint collectedCount;

        public UserProto019070()
        {
            // The count of 2 must match the slots that reset and Serialize index, 0 and 1.
            m_field_size = 2uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            roundIndex = 0u;
            protoField = m_field_list[1];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            collectedCount = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019070>("UserProto019070", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = roundIndex;
            m_field_list[1].uint32_value = collectedCount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            roundIndex = protoField.uint32_value;
            protoField = m_field_list[1];
            collectedCount = protoField.uint32_value;
        }
    }
}
