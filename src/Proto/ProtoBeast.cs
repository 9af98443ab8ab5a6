/*
 * Holds a pooled seventeen-field message whose public fields mirror the slots of m_field_list by
 * fixed index, from beast_id at slot 0 to combine at slot 16. The constructor sets m_field_size to
 * 17, runs init_fields and then reset, which writes each slot's type code with a zero or empty
 * value and clears the three lists. Serialize copies every public field into its slot before
 * serialize_stream runs. Deserialize resets, lets unserialize_stream fill the slots, then copies
 * them back out. Dispose hands the instance to ProtoFactory for reuse under the name "ProtoBeast".
 */
using System.Collections.Generic;
namespace Proto{
public class ProtoBeast:ProtoMessage , System.IDisposable, IObjectInPool
{
/// <summary>
/// The slot indexes here must match those in Serialize and Deserialize, so adding a field means a
/// new slot number in all three and a larger m_field_size.
/// </summary>
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.beast_id = 0;
    var_field = m_field_list[1];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.beast_sort = 0;
    var_field = m_field_list[2];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.basic_attck = 0;
    var_field = m_field_list[3];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.basic_hit = 0;
    var_field = m_field_list[4];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.basic_crit = 0;
    var_field = m_field_list[5];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.beast_name = string.Empty;
    var_field = m_field_list[6];
    var_field.field_type = 108;
    var_field.field_type_name = "ProtoBeastSkill";
    // Each skill is disposed before the list is cleared, so the pooled ProtoBeastSkill objects go
    // back to the factory; an empty list skips the loop entirely.
    if (this.skill_set != null && this.skill_set.Count > 0) {
    for (int list_iter_skill_set = 0; list_iter_skill_set < this.skill_set.Count;list_iter_skill_set++) {
    ProtoBeastSkill it = this.skill_set[list_iter_skill_set] as ProtoBeastSkill;
    it.Dispose();
    }
    this.skill_set.Clear();
    }
    // After a Deserialize, this slot's object_value is null, so this branch points it back at
    // skill_set; otherwise the list already in the slot is emptied.
    if (null == var_field.object_value)
    {var_field.object_value = this.skill_set;}
    else
    {(var_field.object_value as System.Collections.IList).Clear();}
    var_field = m_field_list[7];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.beast_pos = 0;
    var_field = m_field_list[8];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.beast_force = 0;
    var_field = m_field_list[9];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.ability = 0;
    var_field = m_field_list[10];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.growth_lvl = 0;
    var_field = m_field_list[11];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.growth_value = 0;
    var_field = m_field_list[12];
    var_field.field_type = (101);
    // The int lists hold plain values, so they are only cleared, with nothing to dispose as there
    // is for skill_set.
    this.beast_soul.Clear();
    if (null == var_field.object_value)
    {var_field.object_value = this.beast_soul;}
    else
    {(var_field.object_value as System.Collections.IList).Clear();}
    var_field = m_field_list[13];
    var_field.field_type = (101);
    this.soul_value.Clear();
    if (null == var_field.object_value)
    {var_field.object_value = this.soul_value;}
    else
    {(var_field.object_value as System.Collections.IList).Clear();}
    var_field = m_field_list[14];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.beast_level = 0;
    var_field = m_field_list[15];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.color = 0;
    var_field = m_field_list[16];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.combine = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoBeast>("ProtoBeast",this);
}
public ProtoBeast()
{
    m_field_size = 17;
    init_fields();
    reset();
}
/// <summary>
/// The three lists are assigned by reference, so whatever skill_set, beast_soul and soul_value
/// contain when serialize_stream runs is what it sees.
/// </summary>
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int64_value = this.beast_id;
    m_field_list[1].int32_value = this.beast_sort;
    m_field_list[2].int32_value = this.basic_attck;
    m_field_list[3].int32_value = this.basic_hit;
    m_field_list[4].int32_value = this.basic_crit;
    m_field_list[5].string_value = this.beast_name;
    m_field_list[6].object_value = this.skill_set;
    m_field_list[7].int32_value = this.beast_pos;
    m_field_list[8].int32_value = this.beast_force;
    m_field_list[9].int32_value = this.ability;
    m_field_list[10].int32_value = this.growth_lvl;
    m_field_list[11].int32_value = this.growth_value;
    m_field_list[12].object_value = this.beast_soul;
    m_field_list[13].object_value = this.soul_value;
    m_field_list[14].int32_value = this.beast_level;
    m_field_list[15].int32_value = this.color;
    m_field_list[16].int32_value = this.combine;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    // reset runs first so every slot starts from its zero value, or from an empty list, before
    // unserialize_stream writes into it.
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    System.Collections.IList list;
    var_field = m_field_list[0];
    this.beast_id = var_field.int64_value;
    var_field = m_field_list[1];
    this.beast_sort = var_field.int32_value;
    var_field = m_field_list[2];
    this.basic_attck = var_field.int32_value;
    var_field = m_field_list[3];
    this.basic_hit = var_field.int32_value;
    var_field = m_field_list[4];
    this.basic_crit = var_field.int32_value;
    var_field = m_field_list[5];
    this.beast_name = var_field.string_value;
    var_field = m_field_list[6];
    // The decoded skills are moved one by one into skill_set, which stays the same list object,
    // and the slot's list is then emptied and detached. For example, a slot list of 3 skills
    // leaves skill_set.Count == 3, since reset had emptied skill_set first.
    list = var_field.object_value as System.Collections.IList;
    var_field.object_value = null;
    if(list != null)
    {
        for (int i = 0; i < list.Count; ++i)
        {this.skill_set.Add((list[i] as ProtoBeastSkill));}
        list.Clear();
    }
    var_field = m_field_list[7];
    this.beast_pos = var_field.int32_value;
    var_field = m_field_list[8];
    this.beast_force = var_field.int32_value;
    var_field = m_field_list[9];
    this.ability = var_field.int32_value;
    var_field = m_field_list[10];
    this.growth_lvl = var_field.int32_value;
    var_field = m_field_list[11];
    this.growth_value = var_field.int32_value;
    var_field = m_field_list[12];
    // The int lists are taken over whole: beast_soul becomes the slot's own list object and the
    // slot is nulled, so the next reset points slot 12 back at it.
    this.beast_soul = var_field.object_value as System.Collections.Generic.List<System.Int32>;
    var_field.object_value = null;
    var_field = m_field_list[13];
    this.soul_value = var_field.object_value as System.Collections.Generic.List<System.Int32>;
    var_field.object_value = null;
    var_field = m_field_list[14];
    this.beast_level = var_field.int32_value;
    var_field = m_field_list[15];
    this.color = var_field.int32_value;
    var_field = m_field_list[16];
    this.combine = var_field.int32_value;
    }
}
public long beast_id ;
public int beast_sort ;
public int basic_attck ;
public int basic_hit ;
public int basic_crit ;
public string beast_name = string.Empty;
/// <summary>
/// Owns its ProtoBeastSkill elements, since reset disposes each one before clearing the list.
/// </summary>
public List<ProtoBeastSkill> skill_set = new List<ProtoBeastSkill>();
public int beast_pos ;
public int beast_force ;
public int ability ;
public int growth_lvl ;
public int growth_value ;
public List<int> beast_soul = new List<int>();
public List<int> soul_value = new List<int>();
public int beast_level ;
public int color ;
public int combine ;
};
}
