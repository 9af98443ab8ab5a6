/*
 * Sends the takeBonusFlag bool as the single field, encoded in slot 0's int32_value as 1 or 0.
 * Deserialize resets the slot and the flag to 0 and false before the base reader runs, so an
 * untouched slot gives false. Dispose passes the instance, with its type name, to
 * ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] notice zoneServeer to recalculate the values that can taken what have taken#25254
    public class UserProto025254 : ProtoMessage, IDisposable, IObjectInPool
    {
        public bool takeBonusFlag;

        public UserProto025254()
        {
            m_field_size = 1L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 10L;
            field.int32_value = 0;
            this.takeBonusFlag = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025254>("UserProto025254", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (this.takeBonusFlag ? 1 : 0);
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Any nonzero integer, such as 3, becomes true. Only 0 becomes false.
            this.takeBonusFlag = (field.int32_value != 0);
        }
    }
}
