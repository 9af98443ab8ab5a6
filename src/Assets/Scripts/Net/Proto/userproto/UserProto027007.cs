/*
 * Carries a single unsigned value as a pooled protocol message with one slot. reset zeroes it,
 * Serialize copies it into the slot before writing, and Deserialize copies it back out after
 * reading.
 */
using System;

namespace Proto
{
    public class UserProto027007 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint bonusId;

        public UserProto027007()
                : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            bonusId = 0;
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto027007>("UserProto027007", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = bonusId;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears the slot first, so a read that leaves it unwritten yields 0 rather than the
            // value from this object's previous use.
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            bonusId = field_temp.uint32_value;
        }
    }
}
