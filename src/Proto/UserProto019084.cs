/*
 * Defines a pooled message with a single unsigned 32-bit inspire count, held in curInspiredCount
 * and mirrored into slot 0 of m_field_list. Serialize copies the field into the slot before
 * writing; Deserialize resets it to zero, reads, then copies it back.
 */
using System;

namespace Proto
{
    public class UserProto019084 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curInspiredCount;

        public UserProto019084()
        {
            m_field_size = 1uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            curInspiredCount = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019084>("UserProto019084", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = curInspiredCount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first keeps a count from an earlier use of this pooled instance from
            // showing through.
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            curInspiredCount = protoField.uint32_value;
        }
    }
}
