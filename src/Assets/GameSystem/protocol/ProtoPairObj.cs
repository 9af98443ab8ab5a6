/*
 * Carries a pair of 32-bit integers, an id and a value, in slots 0 and 1 of the inherited field
 * list. It is the element type of the lists in ProtoFashionInfo and ProtoShopItem, whose reset
 * disposes each pair back to the pool.
 */
using System;

namespace Proto
{
public class ProtoPairObj: ProtoMessage, IDisposable, IObjectInPool
{
    public int obj_id = 0;
    public int obj_value = 0;

    public ProtoPairObj()
    {
        m_field_size = 2;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.obj_id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.obj_value = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoPairObj>("ProtoPairObj", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.obj_id;
        m_field_list[1].int32_value = this.obj_value;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset first so that an unread slot yields 0.
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.obj_id = field.int32_value;
        field = m_field_list[1];
        this.obj_value = field.int32_value;
    }
}
}
