/*
 * Carries one skill entry as seven 32-bit integers held in slots 0 to 6 of the inherited field
 * list. The constructor sets the slot count, initialises the slots and resets them. Serialize
 * copies the public fields into the slots before the base class writes the stream, and Deserialize
 * reverses that after reading. All three methods share the index order, so inserting a field means
 * renumbering every later index in each of them.
 */
using System;

namespace Proto
{
public class ProtoBeastSkill: ProtoMessage, IDisposable, IObjectInPool
{
    public int skill_id = 0;
    public int skill_level = 0;
    public int cur_exp = 0;
    public int cool_time = 0;
    public int skill_index = 0;
    public int lock_state = 0;
    public int quality = 0;

    public ProtoBeastSkill()
    {
        // Seven slots, one per public field; reset and both serializers index 0 to 6.
        m_field_size = 7;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.skill_id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.skill_level = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.cur_exp = 0;
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.cool_time = 0;
        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.skill_index = 0;
        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.lock_state = 0;
        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        this.quality = 0;
    }

    public void Dispose()
    {
        // Returns this instance to the factory's pool, keyed by the class name; it keeps its
        // current values until something resets it, because Dispose itself clears nothing.
        ProtoFactory.Instance().recycle_instance<ProtoBeastSkill>("ProtoBeastSkill", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.skill_id;
        m_field_list[1].int32_value = this.skill_level;
        m_field_list[2].int32_value = this.cur_exp;
        m_field_list[3].int32_value = this.cool_time;
        m_field_list[4].int32_value = this.skill_index;
        m_field_list[5].int32_value = this.lock_state;
        m_field_list[6].int32_value = this.quality;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Clears the fields and slots before reading, so values from an earlier message cannot
        // leak into slots the read does not set.
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.skill_id = field.int32_value;
        field = m_field_list[1];
        this.skill_level = field.int32_value;
        field = m_field_list[2];
        this.cur_exp = field.int32_value;
        field = m_field_list[3];
        this.cool_time = field.int32_value;
        field = m_field_list[4];
        this.skill_index = field.int32_value;
        field = m_field_list[5];
        this.lock_state = field.int32_value;
        field = m_field_list[6];
        this.quality = field.int32_value;
    }
}
}
