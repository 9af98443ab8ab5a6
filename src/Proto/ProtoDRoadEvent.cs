/*
 * Pairs three int32 fields with one nested ProtoItem, item_vo, which is kept in slot 3. The
 * ProtoItem comes from ProtoFactory at construction, and reset reuses it rather than replacing it.
 */
namespace Proto{
public class ProtoDRoadEvent:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.type = 0;
    var_field = m_field_list[1];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.random_type = 0;
    var_field = m_field_list[2];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.value = 0;
    var_field = m_field_list[3];
    var_field.field_type = 8;
    var_field.field_type_name = "ProtoItem";
    // item_vo is reset in place when it is present and is only created from the factory when it is
    // null; either way, slot 3 holds the current item_vo after reset.
    if (null != this.item_vo)
    {this.item_vo.reset();}
    else
    {this.item_vo = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;}
    var_field.object_value = this.item_vo;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoDRoadEvent>("ProtoDRoadEvent",this);
}
public ProtoDRoadEvent()
{
    m_field_size = 4;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int32_value = this.type;
    m_field_list[1].int32_value = this.random_type;
    m_field_list[2].int32_value = this.value;
    m_field_list[3].object_value = this.item_vo;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    this.type = var_field.int32_value;
    var_field = m_field_list[1];
    this.random_type = var_field.int32_value;
    var_field = m_field_list[2];
    this.value = var_field.int32_value;
    var_field = m_field_list[3];
    // The old item_vo is handed back through Dispose before the object decoded into slot 3 takes
    // its place, and the slot is then nulled so it no longer refers to that object.
    if(null != this.item_vo)
    {
	this.item_vo.Dispose();
    }
    this.item_vo = var_field.object_value as ProtoItem;
    var_field.object_value = null;
    }
}
public int type ;
public int random_type ;
public int value ;
public ProtoItem item_vo = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
};
}
