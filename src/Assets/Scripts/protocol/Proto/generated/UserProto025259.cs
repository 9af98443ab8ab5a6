/*
 * Sends two unsigned 32-bit values: smashPumpkinType in field slot 0 and pumpkinIndex in slot 1.
 * Serialize copies them into the slots before the base writer runs. Deserialize resets both to 0,
 * lets the base reader fill the slots, then reads them back in the same order. Dispose passes the
 * instance, with its type name, to ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] ask zoneServer to hit the pumpkin#25259
    public class UserProto025259 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint smashPumpkinType;
        public uint pumpkinIndex;

        public UserProto025259()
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
            this.smashPumpkinType = 0;
            field = m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.pumpkinIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025259>("UserProto025259", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both values are copied on every send, and the slot order here must match
            // Deserialize. For example, type 2 and index 5 go to slots 0 and 1 and read back as 2
            // and 5.
            m_field_list[0].uint32_value = this.smashPumpkinType;
            m_field_list[1].uint32_value = this.pumpkinIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.smashPumpkinType = field.uint32_value;
            field = m_field_list[1];
            this.pumpkinIndex = field.uint32_value;
        }
    }
}
