/*
 * Wraps one list of ProtoSyncLeague messages in its only slot. reset disposes every listed league
 * and empties the list, and Serialize hands league_set to the slot by reference. Deserialize moves
 * each decoded league into league_set, then empties and detaches the slot's list.
 */
using System.Collections.Generic;
namespace Proto{
public class ProtoWarItem:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 108;
    var_field.field_type_name = "ProtoSyncLeague";
    if (this.league_set != null && this.league_set.Count > 0) {
    for (int list_iter_league_set = 0; list_iter_league_set < this.league_set.Count;list_iter_league_set++) {
    ProtoSyncLeague it = this.league_set[list_iter_league_set] as ProtoSyncLeague;
    it.Dispose();
    }
    this.league_set.Clear();
    }
    // Deserialize leaves the slot null, so the next reset points it back at league_set; otherwise
    // the list already in the slot is cleared.
    if (null == var_field.object_value)
    {var_field.object_value = this.league_set;}
    else
    {(var_field.object_value as System.Collections.IList).Clear();}
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoWarItem>("ProtoWarItem",this);
}
public ProtoWarItem()
{
    m_field_size = 1;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].object_value = this.league_set;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    System.Collections.IList list;
    var_field = m_field_list[0];
    list = var_field.object_value as System.Collections.IList;
    var_field.object_value = null;
    if(list != null)
    {
        for (int i = 0; i < list.Count; ++i)
        {this.league_set.Add((list[i] as ProtoSyncLeague));}
        list.Clear();
    }
    }
}
/// <summary>
/// Owns its elements, since reset disposes each one before clearing the list.
/// </summary>
public List<ProtoSyncLeague> league_set = new List<ProtoSyncLeague>();
};
}
