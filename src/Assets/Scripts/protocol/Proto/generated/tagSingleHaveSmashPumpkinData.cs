/*
 * Describes one entry made of three unsigned 32-bit values: pumpkinIndex, getItemId and
 * itemNumber, held in field slots 0, 1 and 2. Serialize copies the public fields into those slots
 * before the base writer runs. Deserialize zeroes all three, lets the base reader fill the slots,
 * then reads them back in the same order. Dispose passes the instance to
 * ProtoFactory.recycle_instance under its type name.
 */
using System;
using Proto;
namespace Proto
{
    // SingleHaveSmashPumpkinData
    public class tagSingleHaveSmashPumpkinData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint pumpkinIndex;
        public uint getItemId;
        public uint itemNumber;

        public tagSingleHaveSmashPumpkinData()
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
            this.pumpkinIndex = 0;
            field = m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.getItemId = 0;
            field = m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.itemNumber = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleHaveSmashPumpkinData>("tagSingleHaveSmashPumpkinData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot order here must match Deserialize. For example, pumpkin 4, item 1001 and
            // count 2 go to slots 0, 1 and 2 and read back unchanged.
            m_field_list[0].uint32_value = this.pumpkinIndex;
            m_field_list[1].uint32_value = this.getItemId;
            m_field_list[2].uint32_value = this.itemNumber;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means a slot the base reader leaves untouched reads as 0 rather than
            // keeping a value from the instance's earlier use.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.pumpkinIndex = field.uint32_value;
            field = m_field_list[1];
            this.getItemId = field.uint32_value;
            field = m_field_list[2];
            this.itemNumber = field.uint32_value;
        }
    }
}
