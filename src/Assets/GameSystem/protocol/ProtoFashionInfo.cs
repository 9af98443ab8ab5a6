/*
 * Carries fashion state: 32-bit and 64-bit numbers plus a list of ProtoPairObj pairs, mapped onto
 * seven slots of the inherited field list. Scalar slots are copied to and from the public fields,
 * while slot 4 holds a list object that reset points at notify_map and Serialize points there
 * again before writing. Deserialize resets, lets the base class read, then moves the items from
 * whatever list slot 4 holds into notify_map. The message owns its list entries, and reset
 * disposes each one back to the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class ProtoFashionInfo: ProtoMessage, IDisposable, IObjectInPool
{
    public int use_type = 0;
    public int left_sec = 0;
    public long use_tick = 0;
    public long expire_tick = 0;
    public List<ProtoPairObj> notify_map = new List<ProtoPairObj>();
    public int is_in_use = 0;
    public int vip_type = 0;

    public ProtoFashionInfo()
    {
        m_field_size = 7;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.use_type = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_sec = 0;
        field = m_field_list[2];
        field.field_type = 2;
        field.int64_value = 0;
        this.use_tick = 0;
        field = m_field_list[3];
        field.field_type = 2;
        field.int64_value = 0;
        this.expire_tick = 0;
        field = m_field_list[4];
        // Slot 4 is tagged with code 108 and the element type name, and it carries its data in
        // object_value as a list rather than in a numeric member.
        field.field_type = 108;
        field.field_type_name = "ProtoPairObj";
        // Each old entry is returned to the pool before the list is emptied, so any reference a
        // caller kept into notify_map points at a pooled object after reset or Deserialize.
        if (this.notify_map != null && this.notify_map.Count > 0)
        {
            for (int i_notify_map = 0; i_notify_map < this.notify_map.Count; ++i_notify_map)
            {
                this.notify_map[i_notify_map].Dispose();
            }

            this.notify_map.Clear();
        }

        // After Deserialize the slot is null and is linked to notify_map again; otherwise the
        // slot's current list, which is notify_map itself after Serialize, is emptied.
        if (null == field.object_value)
        {
            field.object_value = this.notify_map;
        }
        else
        {
            (field.object_value as IList).Clear();
        }

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.is_in_use = 0;
        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        this.vip_type = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoFashionInfo>("ProtoFashionInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.use_type;
        m_field_list[1].int32_value = this.left_sec;
        m_field_list[2].int64_value = this.use_tick;
        m_field_list[3].int64_value = this.expire_tick;
        m_field_list[4].object_value = this.notify_map;
        m_field_list[5].int32_value = this.is_in_use;
        m_field_list[6].int32_value = this.vip_type;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_object_list = null;

        field = m_field_list[0];
        this.use_type = field.int32_value;
        field = m_field_list[1];
        this.left_sec = field.int32_value;
        field = m_field_list[2];
        this.use_tick = field.int64_value;
        field = m_field_list[3];
        this.expire_tick = field.int64_value;
        field = m_field_list[4];
        field_object_list = field.object_value as IList;
        // The slot is detached before copying, so the next reset points it at notify_map again.
        // Items are cast with as, so an entry of another type is added as null. Example: a read
        // that leaves two pairs in the slot's list appends both, giving notify_map a count of 2,
        // and then empties that list.
        field.object_value = null;

        if (null != field_object_list)
        {
            for (int i = 0; i < field_object_list.Count; ++i)
            {
                this.notify_map.Add(field_object_list[i] as ProtoPairObj);
            }

            field_object_list.Clear();
        }

        field = m_field_list[5];
        this.is_in_use = field.int32_value;
        field = m_field_list[6];
        this.vip_type = field.int32_value;
    }
}
}
