/*
 * Carries three 32-bit integers, a usage type and two tick values, through slots 0 to 2 of the
 * inherited field list, copying the fields into the slots before the base class writes and out of
 * the slots after it reads.
 */
using System;

namespace Proto
{
public class ProtoFashion: ProtoMessage, IDisposable, IObjectInPool
{
    public int use_type = 0;
    public int use_tick = 0;
    public int expire_tick = 0;

    public ProtoFashion()
    {
        // Must match the three indices used below; it is set ahead of init_fields and reset.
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
        this.use_type = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.use_tick = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.expire_tick = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoFashion>("ProtoFashion", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.use_type;
        m_field_list[1].int32_value = this.use_tick;
        m_field_list[2].int32_value = this.expire_tick;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset before reading so that unset slots read back as 0.
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.use_type = field.int32_value;
        field = m_field_list[1];
        this.use_tick = field.int32_value;
        field = m_field_list[2];
        this.expire_tick = field.int32_value;
    }
}
}
