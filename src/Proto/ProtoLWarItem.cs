/*
 * Holds one entry made of a rank, a name, a resource number, a league id and the coordinates
 * pixel_x and pixel_y, each mirrored in slots 0 to 5. Serialize copies the fields to the slots and
 * then calls serialize_stream, and Deserialize resets, reads and copies the slots back.
 */
namespace Proto{
public class ProtoLWarItem:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.item_rank = 0;
    var_field = m_field_list[1];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.item_name = string.Empty;
    var_field = m_field_list[2];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.item_resource = 0;
    var_field = m_field_list[3];
    // league_id uses a 64-bit slot, while every other number here is int32.
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.league_id = 0;
    var_field = m_field_list[4];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.pixel_x = 0;
    var_field = m_field_list[5];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.pixel_y = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoLWarItem>("ProtoLWarItem",this);
}
public ProtoLWarItem()
{
    // Six is the highest index that reset uses, 5, plus one.
    m_field_size = 6;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    // The slot order is item_rank, item_name, item_resource, league_id, pixel_x, pixel_y, and
    // Deserialize reads the same indexes back, so moving a field means changing both methods.
    m_field_list[0].int32_value = this.item_rank;
    m_field_list[1].string_value = this.item_name;
    m_field_list[2].int32_value = this.item_resource;
    m_field_list[3].int64_value = this.league_id;
    m_field_list[4].int32_value = this.pixel_x;
    m_field_list[5].int32_value = this.pixel_y;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    this.item_rank = var_field.int32_value;
    var_field = m_field_list[1];
    this.item_name = var_field.string_value;
    var_field = m_field_list[2];
    this.item_resource = var_field.int32_value;
    var_field = m_field_list[3];
    this.league_id = var_field.int64_value;
    var_field = m_field_list[4];
    this.pixel_x = var_field.int32_value;
    var_field = m_field_list[5];
    this.pixel_y = var_field.int32_value;
    }
}
public int item_rank ;
public string item_name = string.Empty;
public int item_resource ;
public long league_id ;
public int pixel_x ;
public int pixel_y ;
};
}
