/*
 * Carries one attribute record of six 32-bit integers in slots 0 to 5 of the inherited field list,
 * copied into the slots before the base class writes and out of them after it reads. Instances
 * also appear as list entries of ProtoMagicalInfo, whose reset disposes them back to the pool.
 */
using System;

namespace Proto
{
public class ProtoMagicalRecord: ProtoMessage, IDisposable, IObjectInPool
{
    public int attr_type = 0;
    public int is_locked = 0;
    public int index = 0;
    public int color = 0;
    public int value = 0;
    public int max_value = 0;

    public ProtoMagicalRecord()
    {
        // Six slots, matching indices 0 to 5; set before init_fields and reset run.
        m_field_size = 6;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.attr_type = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.is_locked = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.index = 0;
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.color = 0;
        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.value = 0;
        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.max_value = 0;
    }

    public void Dispose()
    {
        // Returns the instance to the factory pool, keyed by the class name; its values stay until
        // the next reset or Deserialize.
        ProtoFactory.Instance().recycle_instance<ProtoMagicalRecord>("ProtoMagicalRecord", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.attr_type;
        m_field_list[1].int32_value = this.is_locked;
        m_field_list[2].int32_value = this.index;
        m_field_list[3].int32_value = this.color;
        m_field_list[4].int32_value = this.value;
        m_field_list[5].int32_value = this.max_value;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Zeroing first means every slot starts at 0, so a read that skips a slot yields 0; for
        // example, max_value reads back as 0 rather than a stale value.
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.attr_type = field.int32_value;
        field = m_field_list[1];
        this.is_locked = field.int32_value;
        field = m_field_list[2];
        this.index = field.int32_value;
        field = m_field_list[3];
        this.color = field.int32_value;
        field = m_field_list[4];
        this.value = field.int32_value;
        field = m_field_list[5];
        this.max_value = field.int32_value;
    }
}
}
