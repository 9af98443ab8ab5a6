/*
 * Describes one lucky record made of three unsigned 32-bit values: smashPumpkinTime, itemId and
 * itemNumber, in field slots 0, 1 and 2. It is the element type of UserProto025258.recordData,
 * whose reset disposes each record. Serialize copies the fields into their slots before the base
 * writer runs. Deserialize zeroes them, lets the base reader fill the slots, then reads them back.
 */
using System;
using Proto;
namespace Proto
{
    // SingleSmashPumpkinLuckyRecord
    public class tagSingleSmashPumpkinLuckyRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint smashPumpkinTime;
        public uint itemId;
        public uint itemNumber;

        public tagSingleSmashPumpkinLuckyRecord()
        {
            m_field_size = 3L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.smashPumpkinTime = 0;
            field = m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.itemId = 0;
            field = m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.itemNumber = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleSmashPumpkinLuckyRecord>("tagSingleSmashPumpkinLuckyRecord", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot order must match Deserialize. For example, time 120, item 7 and count 3 go
            // to slots 0, 1 and 2 and come back as the same values.
            m_field_list[0].uint32_value = this.smashPumpkinTime;
            m_field_list[1].uint32_value = this.itemId;
            m_field_list[2].uint32_value = this.itemNumber;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first makes any slot the reader leaves untouched read as 0 rather than a
            // value from the record's earlier use.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.smashPumpkinTime = field.uint32_value;
            field = m_field_list[1];
            this.itemId = field.uint32_value;
            field = m_field_list[2];
            this.itemNumber = field.uint32_value;
        }
    }
}
