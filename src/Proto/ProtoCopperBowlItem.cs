/*
 * Carries three values, box_x and goods_type in int32 slots and timeoffset in a float slot,
 * through the shared slot list. reset zeroes both the slots and the fields, Serialize and
 * Deserialize copy values between them around the stream calls, and Dispose returns the object to
 * ProtoFactory.
 */
namespace Proto{
public class ProtoCopperBowlItem:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    var_field = m_field_list[0];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.box_x = 0;
    var_field = m_field_list[1];
    var_field.field_type = 5;
    var_field.float_value = 0f;
    this.timeoffset = 0f;
    var_field = m_field_list[2];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.goods_type = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoCopperBowlItem>("ProtoCopperBowlItem",this);
}
public ProtoCopperBowlItem()
{
    m_field_size = 3;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int32_value = this.box_x;
    m_field_list[1].float_value = this.timeoffset;
    m_field_list[2].int32_value = this.goods_type;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    this.box_x = var_field.int32_value;
    var_field = m_field_list[1];
    // timeoffset is the only float field here, so it is read from float_value rather than
    // int32_value.
    this.timeoffset = var_field.float_value;
    var_field = m_field_list[2];
    this.goods_type = var_field.int32_value;
    }
}
public int box_x ;
public float timeoffset ;
public int goods_type ;
};
}
