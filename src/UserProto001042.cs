/*
 * Wraps a single 64-bit card id in a one-slot ProtoMessage, copying it into slot 0 before writing
 * and out of slot 0 after reading.
 */
namespace Proto
{
    using System;
    public class UserProto001042 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong vipActivateCardId;
        public UserProto001042()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 4L;
            protoField.uint64_value = 0L;
            this.vipActivateCardId = 0;
        }

        public void Dispose()
        {
            // Dispose only returns the instance to ProtoFactory's pool under its type name;
            // clearing the value is left to reset.
            ProtoFactory.Instance().recycle_instance<UserProto001042>("UserProto001042", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint64_value = this.vipActivateCardId;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a stream that carries no slot 0 yields an id of 0 instead of
            // the previous one.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.vipActivateCardId = field.uint64_value;
        }
    }
}
