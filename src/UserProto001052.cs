/*
 * Wraps one unsigned attackMode value in a one-slot ProtoMessage. The value is copied into slot 0
 * before serialize_stream and read back from slot 0 after unserialize_stream.
 */
namespace Proto
{
    using System;
    public class UserProto001052 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint attackMode;
        public UserProto001052()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.attackMode = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001052>("UserProto001052", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is refreshed from the public field on each call, so a change to attackMode
            // since the last write is what gets written.
            this.m_field_list[0].uint32_value = this.attackMode;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset comes first so an absent slot reads as 0 rather than the last value.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.attackMode = field.uint32_value;
        }
    }
}
