/*
 * Sends the gotBonusFlag bool as the only field of the message, stored in slot 0's int32_value as
 * 1 or 0. Deserialize first resets the slot and the flag to 0 and false, so a slot the base reader
 * leaves untouched reads as false. Dispose passes the instance, with its type name, to
 * ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] notice zoneServer reget gift # 25244
    public class UserProto025244 : ProtoMessage, IDisposable, IObjectInPool
    {
        public bool gotBonusFlag;

        public UserProto025244()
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
            this.gotBonusFlag = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025244>("UserProto025244", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = (this.gotBonusFlag ? 1 : 0);
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // A nonzero value such as 2 maps to true. Only 0 maps to false.
            this.gotBonusFlag = (field.int32_value != 0);
        }
    }
}
