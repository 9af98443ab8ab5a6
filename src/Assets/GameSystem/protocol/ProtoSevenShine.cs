/*
 * Carries three 32-bit integers in slots 0 to 2 of the inherited field list, copied into the slots
 * before the base class writes them and back out after it reads.
 */
using System;

namespace Proto
{
public class ProtoSevenShine: ProtoMessage, IDisposable, IObjectInPool
{
    public int id = 0;
    public int level = 0;
    public int rate = 0;

    public ProtoSevenShine()
    {
        // Three slots; reset, Serialize and Deserialize use only indices 0 to 2.
        m_field_size = 3;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.level = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.rate = 0;
    }

    public void Dispose()
    {
        // Pooled by class name; Dispose clears nothing, so the values remain until reset.
        ProtoFactory.Instance().recycle_instance<ProtoSevenShine>("ProtoSevenShine", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.id;
        m_field_list[1].int32_value = this.level;
        m_field_list[2].int32_value = this.rate;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Zeroes the slots before reading so that stale values from a pooled instance do not
        // survive.
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.id = field.int32_value;
        field = m_field_list[1];
        this.level = field.int32_value;
        field = m_field_list[2];
        this.rate = field.int32_value;
    }
}
}
