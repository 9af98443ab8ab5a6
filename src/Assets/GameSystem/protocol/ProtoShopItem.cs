/*
 * Carries one shop entry: eleven 32-bit integers and a list of ProtoPairObj, spread over twelve
 * slots of the inherited field list with the list at slot 6. Scalar slots are copied to and from
 * the public fields, while slot 6 holds a list object that reset and Serialize point at need_item.
 * Deserialize resets, lets the base class read, then moves the pairs left in slot 6 into
 * need_item. The message owns the pairs in need_item and disposes them on reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class ProtoShopItem: ProtoMessage, IDisposable, IObjectInPool
{
    public int item_pos = 0;
    public int item_id = 0;
    public int item_type = 0;
    public int bind_status = 0;
    public int money_type = 0;
    public int cur_money = 0;
    public List<ProtoPairObj> need_item = new List<ProtoPairObj>();
    public int ai_script_score = 0;
    public int exploit = 0;
    public int buyed_amount = 0;
    public int total_amount = 0;
    public int reputation = 0;

    public ProtoShopItem()
    {
        // Twelve slots, indices 0 to 11. The list sits midway at index 6, so adding a field before
        // it shifts every later index in reset, Serialize and Deserialize.
        m_field_size = 12;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.item_pos = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.item_id = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.item_type = 0;
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.bind_status = 0;
        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.money_type = 0;
        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.cur_money = 0;
        field = m_field_list[6];
        // Slot 6 is tagged with code 108 and the element type name, and it keeps its data in
        // object_value as a list instead of in int32_value.
        field.field_type = 108;
        field.field_type_name = "ProtoPairObj";
        // Old pairs go back to the pool before the list is cleared, so a caller holding need_item
        // entries across reset or Deserialize ends up holding pooled objects.
        if (this.need_item != null && this.need_item.Count > 0)
        {
            for (int i_need_item = 0; i_need_item < this.need_item.Count; ++i_need_item)
            {
                this.need_item[i_need_item].Dispose();
            }

            this.need_item.Clear();
        }

        // The slot is null after Deserialize, so it is linked to need_item again; otherwise the
        // slot's list, which is need_item itself after Serialize, is emptied.
        if (null == field.object_value)
        {
            field.object_value = this.need_item;
        }
        else
        {
            (field.object_value as IList).Clear();
        }

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        this.ai_script_score = 0;
        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        this.exploit = 0;
        field = m_field_list[9];
        field.field_type = 1;
        field.int32_value = 0;
        this.buyed_amount = 0;
        field = m_field_list[10];
        field.field_type = 1;
        field.int32_value = 0;
        this.total_amount = 0;
        field = m_field_list[11];
        field.field_type = 1;
        field.int32_value = 0;
        this.reputation = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoShopItem>("ProtoShopItem", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.item_pos;
        m_field_list[1].int32_value = this.item_id;
        m_field_list[2].int32_value = this.item_type;
        m_field_list[3].int32_value = this.bind_status;
        m_field_list[4].int32_value = this.money_type;
        m_field_list[5].int32_value = this.cur_money;
        // Only the list reference is placed in the slot; the pairs themselves are left to
        // serialize_stream, taken from need_item as it stands.
        m_field_list[6].object_value = this.need_item;
        m_field_list[7].int32_value = this.ai_script_score;
        m_field_list[8].int32_value = this.exploit;
        m_field_list[9].int32_value = this.buyed_amount;
        m_field_list[10].int32_value = this.total_amount;
        m_field_list[11].int32_value = this.reputation;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_object_list = null;

        field = m_field_list[0];
        this.item_pos = field.int32_value;
        field = m_field_list[1];
        this.item_id = field.int32_value;
        field = m_field_list[2];
        this.item_type = field.int32_value;
        field = m_field_list[3];
        this.bind_status = field.int32_value;
        field = m_field_list[4];
        this.money_type = field.int32_value;
        field = m_field_list[5];
        this.cur_money = field.int32_value;
        field = m_field_list[6];
        field_object_list = field.object_value as IList;
        // The slot is detached before copying so it is not left sharing the read list, and the
        // next reset links it back to need_item. Example: two ProtoPairObj items in the slot's
        // list are appended to need_item, leaving it with 2, and then that list is emptied. An
        // item of another type would be added as null.
        field.object_value = null;

        if (null != field_object_list)
        {
            for (int i = 0; i < field_object_list.Count; ++i)
            {
                this.need_item.Add(field_object_list[i] as ProtoPairObj);
            }

            field_object_list.Clear();
        }

        field = m_field_list[7];
        this.ai_script_score = field.int32_value;
        field = m_field_list[8];
        this.exploit = field.int32_value;
        field = m_field_list[9];
        this.buyed_amount = field.int32_value;
        field = m_field_list[10];
        this.total_amount = field.int32_value;
        field = m_field_list[11];
        this.reputation = field.int32_value;
    }
}
}
