/*
 * Holds two unsigned 32-bit amounts: haveTakeCashValue in field slot 0 and canTakeCashValue in
 * slot 1, always in that order. Serialize copies both public fields into their slots before the
 * base writer runs. Deserialize resets both to 0, lets the base reader fill the slots, then copies
 * them back, so a slot the reader leaves untouched yields 0. Dispose passes the instance to
 * ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [S -> C] notice zoneServer that values can taken now that have get and can get some times#25250
    public class UserProto025250 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint haveTakeCashValue;
        public uint canTakeCashValue;

        public UserProto025250()
        {
            m_field_size = 2L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.haveTakeCashValue = 0;
            field = m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.canTakeCashValue = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025250>("UserProto025250", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The public fields are copied in on every Serialize call, so a value changed after
            // the last send is still written. Because both are uint, negative amounts cannot be
            // carried.
            m_field_list[0].uint32_value = this.haveTakeCashValue;
            m_field_list[1].uint32_value = this.canTakeCashValue;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The slot order must match Serialize: slot 0 fills haveTakeCashValue and slot 1 fills
            // canTakeCashValue. Swapping them would exchange the two amounts.
            this.haveTakeCashValue = field.uint32_value;
            field = m_field_list[1];
            this.canTakeCashValue = field.uint32_value;
        }
    }
}
