/*
 * Wraps one string, bonusCode, in a one-slot ProtoMessage, writing it from slot 0 and reading it
 * back into the field after a reset.
 */
namespace Proto
{
    using System;
    public class UserProto001053 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string bonusCode;
        public UserProto001053()
        {
            // bonusCode is set to the empty string before init_fields and reset, and reset sets it
            // again along with the slot.
            this.bonusCode = string.Empty;
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 7L;
            protoField.string_value = string.Empty;
            this.bonusCode = string.Empty;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001053>("UserProto001053", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].string_value = this.bonusCode;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // If the stream leaves slot 0 untouched, the reset value makes bonusCode the empty
            // string.
            this.bonusCode = field.string_value;
        }
    }
}
