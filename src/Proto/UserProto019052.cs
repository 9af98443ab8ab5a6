/*
 * Defines a pooled message with one unsigned 64-bit total experience value, kept in a public field
 * and mirrored into slot 0 of m_field_list. Serialize copies the field into the slot before
 * writing. Deserialize resets the value to zero, reads the stream, then copies the slot back.
 */
using System;

namespace Proto
{
    public class UserProto019052 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong totalGotExpValue;

        public UserProto019052()
        {
            m_field_size = 1uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 4uL;
            protoField.uint64_value = 0uL;
            totalGotExpValue = 0uL;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019052>("UserProto019052", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = totalGotExpValue;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Without this reset, a stream that leaves slot 0 untouched would hand back the total
            // from this pooled instance's previous message.
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            totalGotExpValue = protoField.uint64_value;
        }
    }
}
