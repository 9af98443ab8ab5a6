/*
 * Carries one yes/no value, gotBonusFlag, in the first field slot of a message with a single
 * field. Serialize writes the bool into the slot's int32_value as 1 or 0 and then calls the shared
 * base writer. Deserialize resets the slot and the flag to 0 and false, lets the base reader fill
 * the slot, then reads the slot back. Dispose passes the instance, with its type name, to
 * ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [S -> C] zoneServer to client that can take bonus now info #25242
    public class UserProto025242 : ProtoMessage, IDisposable, IObjectInPool
    {
        public bool gotBonusFlag;

        public UserProto025242()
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
            ProtoFactory.Instance().recycle_instance<UserProto025242>("UserProto025242", this);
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
            // Any nonzero value, for example 2, reads as true. Only 0 reads as false.
            this.gotBonusFlag = (field.int32_value != 0);
        }
    }
}
