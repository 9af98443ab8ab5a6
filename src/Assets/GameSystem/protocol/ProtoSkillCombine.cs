/*
 * Carries six 32-bit integers for a skill combine in slots 0 to 5 of the inherited field list.
 * Serialize copies the fields into the slots and lets the base class write them. Deserialize
 * resets, lets the base class read, and copies the slots back. Dispose hands the object to the
 * factory pool.
 */
using System;

namespace Proto
{
public class ProtoSkillCombine: ProtoMessage, IDisposable, IObjectInPool
{
    public int combine_flag = 0;
    public int from_index = 0;
    public int to_index = 0;
    public int combine_skill = 0;
    public int combined_skill = 0;
    public int combined_exp = 0;

    public ProtoSkillCombine()
    {
        // Six slots, matching the indices 0 to 5 used by every method below.
        m_field_size = 6;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        // Every slot uses code 1 with int32_value. Changing a field to 64-bit would need code 2
        // and int64_value here and in both serializers, as other messages do.
        field.field_type = 1;
        field.int32_value = 0;
        this.combine_flag = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.from_index = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.to_index = 0;
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.combine_skill = 0;
        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.combined_skill = 0;
        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.combined_exp = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoSkillCombine>("ProtoSkillCombine", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.combine_flag;
        m_field_list[1].int32_value = this.from_index;
        m_field_list[2].int32_value = this.to_index;
        m_field_list[3].int32_value = this.combine_skill;
        m_field_list[4].int32_value = this.combined_skill;
        m_field_list[5].int32_value = this.combined_exp;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset first so that a slot the read leaves unset gives 0 rather than a pooled instance's
        // old value.
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.combine_flag = field.int32_value;
        field = m_field_list[1];
        this.from_index = field.int32_value;
        field = m_field_list[2];
        this.to_index = field.int32_value;
        field = m_field_list[3];
        this.combine_skill = field.int32_value;
        field = m_field_list[4];
        this.combined_skill = field.int32_value;
        field = m_field_list[5];
        this.combined_exp = field.int32_value;
    }
}
}
