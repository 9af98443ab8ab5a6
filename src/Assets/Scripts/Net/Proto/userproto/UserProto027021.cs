/*
 * Carries one unsigned value as a pooled protocol message in a single slot. reset zeroes it,
 * Serialize copies it into the slot before serialize_stream, and Deserialize resets, reads and
 * copies it back.
 */
using System;

namespace Proto
{
    public class UserProto027021 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint activityType;

        public UserProto027021()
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
            activityType = 0;
        }

        public new void Dispose()
        {
            // Returns this object to the factory pool, keyed by its class name.
            ProtoFactory.Instance().recycle_instance<UserProto027021>("UserProto027021", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = activityType;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting before the read means an unwritten slot yields 0.
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            activityType = field_temp.uint32_value;
        }
    }
}
