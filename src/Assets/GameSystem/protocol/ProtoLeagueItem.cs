/*
 * Carries one league list entry of nine values, 32-bit integers, 64-bit ids and two strings, each
 * in a fixed slot of the inherited field list. reset types and zeroes every slot, and Serialize
 * copies the fields into slots 0 to 8 before the base class writes. Deserialize resets, lets the
 * base class read, then copies the slots back. The index positions, shared by all three methods,
 * are the only link between a field and its slot.
 */
using System;

namespace Proto
{
public class ProtoLeagueItem: ProtoMessage, IDisposable, IObjectInPool
{
    public int rank_index = 0;
    public long league_index = 0;
    public string league_name = String.Empty;
    public int league_lvl = 0;
    public int current_count = 0;
    public int league_force = 0;
    public string league_leader = String.Empty;
    public int apply_flag = 0;
    public long leader_id = 0;

    public ProtoLeagueItem()
    {
        // Nine slots; the largest index used below is 8.
        m_field_size = 9;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.rank_index = 0;
        field = m_field_list[1];
        // The types are interleaved rather than grouped: indices 1 and 8 are 64-bit (code 2),
        // indices 2 and 6 are strings (code 7) and the rest are 32-bit (code 1). Each index must
        // keep the same value member in Serialize and Deserialize.
        field.field_type = 2;
        field.int64_value = 0;
        this.league_index = 0;
        field = m_field_list[2];
        field.field_type = 7;
        field.string_value = String.Empty;
        this.league_name = String.Empty;
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.league_lvl = 0;
        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.current_count = 0;
        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.league_force = 0;
        field = m_field_list[6];
        field.field_type = 7;
        field.string_value = String.Empty;
        this.league_leader = String.Empty;
        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        this.apply_flag = 0;
        field = m_field_list[8];
        field.field_type = 2;
        field.int64_value = 0;
        this.leader_id = 0;
    }

    public void Dispose()
    {
        // Hands this object to the factory pool under its class name; nothing is cleared here.
        ProtoFactory.Instance().recycle_instance<ProtoLeagueItem>("ProtoLeagueItem", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.rank_index;
        m_field_list[1].int64_value = this.league_index;
        m_field_list[2].string_value = this.league_name;
        m_field_list[3].int32_value = this.league_lvl;
        m_field_list[4].int32_value = this.current_count;
        m_field_list[5].int32_value = this.league_force;
        m_field_list[6].string_value = this.league_leader;
        m_field_list[7].int32_value = this.apply_flag;
        m_field_list[8].int64_value = this.leader_id;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();
        // Because reset ran first, a slot the read does not set yields 0 or String.Empty; for
        // example, league_leader becomes empty rather than keeping the previous entry's leader.
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.rank_index = field.int32_value;
        field = m_field_list[1];
        this.league_index = field.int64_value;
        field = m_field_list[2];
        this.league_name = field.string_value;
        field = m_field_list[3];
        this.league_lvl = field.int32_value;
        field = m_field_list[4];
        this.current_count = field.int32_value;
        field = m_field_list[5];
        this.league_force = field.int32_value;
        field = m_field_list[6];
        this.league_leader = field.string_value;
        field = m_field_list[7];
        this.apply_flag = field.int32_value;
        field = m_field_list[8];
        this.leader_id = field.int64_value;
    }
}
}
