/*
 * Carries one beast record: a 64-bit id, a name string and five 32-bit integers, mapped one-to-one
 * onto seven slots of the inherited field list. reset tags each slot with its type code and zeroes
 * both the slot and the field. Serialize copies the fields into the slots before the base class
 * writes them. Deserialize resets, lets the base class fill the slots, then copies them back.
 * Dispose hands the object to the shared factory pool under its class name.
 */
using System;

namespace Proto
{
public class ProtoBaseBeastInfo: ProtoMessage, IDisposable, IObjectInPool
{
    public long beast_id = 0;
    public int beast_sort = 0;
    public int beast_growth = 0;
    public string beast_name = String.Empty;
    public int action_state = 0;
    public int beast_force = 0;
    public int ability = 0;

    public ProtoBaseBeastInfo()
    {
        m_field_size = 7;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        // Code 2 goes with int64_value and code 7 with string_value below, while code 1 goes with
        // int32_value; Serialize and Deserialize use the same value member for each index, so
        // changing a code means changing both.
        field.field_type = 2;
        field.int64_value = 0;
        this.beast_id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.beast_sort = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.beast_growth = 0;
        field = m_field_list[3];
        field.field_type = 7;
        field.string_value = String.Empty;
        this.beast_name = String.Empty;
        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.action_state = 0;
        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.beast_force = 0;
        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        this.ability = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoBaseBeastInfo>("ProtoBaseBeastInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int64_value = this.beast_id;
        m_field_list[1].int32_value = this.beast_sort;
        m_field_list[2].int32_value = this.beast_growth;
        m_field_list[3].string_value = this.beast_name;
        m_field_list[4].int32_value = this.action_state;
        m_field_list[5].int32_value = this.beast_force;
        m_field_list[6].int32_value = this.ability;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first means any slot the read leaves untouched comes back as 0 or an empty
        // string instead of the previous message's value.
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.beast_id = field.int64_value;
        field = m_field_list[1];
        this.beast_sort = field.int32_value;
        field = m_field_list[2];
        this.beast_growth = field.int32_value;
        field = m_field_list[3];
        this.beast_name = field.string_value;
        field = m_field_list[4];
        this.action_state = field.int32_value;
        field = m_field_list[5];
        this.beast_force = field.int32_value;
        field = m_field_list[6];
        this.ability = field.int32_value;
    }
}
}
