/*
 * Carries a league's index as an int64, along with its name and its level, through three slots. It
 * is the element type that ProtoWarItem keeps in its league_set list, and ProtoWarItem.reset calls
 * Dispose on each one to return it to ProtoFactory.
 */
namespace Proto{
public class ProtoSyncLeague:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.league_index = 0;
    var_field = m_field_list[1];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.league_name = string.Empty;
    var_field = m_field_list[2];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.league_level = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoSyncLeague>("ProtoSyncLeague",this);
}
public ProtoSyncLeague()
{
    m_field_size = 3;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int64_value = this.league_index;
    m_field_list[1].string_value = this.league_name;
    m_field_list[2].int32_value = this.league_level;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    // league_index comes back through int64_value, matching the 64-bit slot that reset set up.
    this.league_index = var_field.int64_value;
    var_field = m_field_list[1];
    this.league_name = var_field.string_value;
    var_field = m_field_list[2];
    this.league_level = var_field.int32_value;
    }
}
public long league_index ;
public string league_name = string.Empty;
public int league_level ;
};
}
