/*
 * Holds one mail record as a pooled protocol message, mirroring each public field into a fixed
 * 19-slot field list inherited from ProtoMessage. Serialize copies the public fields into those
 * slots and then calls serialize_stream. Deserialize resets, calls unserialize_stream, and copies
 * the slot values back out. The attachment item list and the money object are handed between
 * fields and slots by reference rather than copied, and reset disposes old attachment items so
 * pooled instances can be reused. Dispose returns the instance to the ProtoFactory pool instead of
 * releasing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class ProtoMailInfo: ProtoMessage, IDisposable, IObjectInPool
{
    public long mail_id = 0;
    public int mail_type = 0;
    public long mail_time = 0;
    public int has_read = 0;
    public string role_name = String.Empty;
    public string mail_title = String.Empty;
    public int has_attach = 0;
    public int left_minute = 0;
    public long mail_read_tick = 0;
    public long sender_id = 0;
    public string sender_name = String.Empty;
    public long receiver_id = 0;
    public string receiver_name = String.Empty;
    public string mail_content = String.Empty;
    public List<ProtoItem> attach_list = new List<ProtoItem>();
    /// <summary>
    /// Each new instance takes its money object from the factory at construction, so attach_money
    /// starts non-null.
    /// </summary>
    public ProtoMoney attach_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
    public int label = 0;
    public int exploit = 0;
    public int format = 0;

    public ProtoMailInfo()
    {
        // Set before init_fields runs, and must equal the number of slots that reset, Serialize
        // and Deserialize index, 0 through 18.
        m_field_size = 19;

        init_fields();

        // Gives every slot its type code and zero value, so a fresh instance serializes as all
        // defaults.
        reset();
    }

    /// <summary>
    /// Type codes in this method pair 1 with int fields, 2 with long, 7 with string, 108 plus a
    /// type name with the item list, and 8 plus a type name with the single money object.
    /// </summary>
    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 2;
        field.int64_value = 0;
        this.mail_id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.mail_type = 0;
        field = m_field_list[2];
        field.field_type = 2;
        field.int64_value = 0;
        this.mail_time = 0;
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.has_read = 0;
        field = m_field_list[4];
        field.field_type = 7;
        field.string_value = String.Empty;
        this.role_name = String.Empty;
        field = m_field_list[5];
        field.field_type = 7;
        field.string_value = String.Empty;
        this.mail_title = String.Empty;
        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        this.has_attach = 0;
        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        this.left_minute = 0;
        field = m_field_list[8];
        field.field_type = 2;
        field.int64_value = 0;
        this.mail_read_tick = 0;
        field = m_field_list[9];
        field.field_type = 2;
        field.int64_value = 0;
        this.sender_id = 0;
        field = m_field_list[10];
        field.field_type = 7;
        field.string_value = String.Empty;
        this.sender_name = String.Empty;
        field = m_field_list[11];
        field.field_type = 2;
        field.int64_value = 0;
        this.receiver_id = 0;
        field = m_field_list[12];
        field.field_type = 7;
        field.string_value = String.Empty;
        this.receiver_name = String.Empty;
        field = m_field_list[13];
        field.field_type = 7;
        field.string_value = String.Empty;
        this.mail_content = String.Empty;
        field = m_field_list[14];
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        // Each old item is disposed back to the pool before the list is cleared, so callers must
        // not keep references to attachment items across a reset.
        if (this.attach_list != null && this.attach_list.Count > 0)
        {
            for (int i_attach_list = 0; i_attach_list < this.attach_list.Count; ++i_attach_list)
            {
                this.attach_list[i_attach_list].Dispose();
            }

            this.attach_list.Clear();
        }

        // On the first reset the slot adopts attach_list itself. Later the slot may hold another
        // list left by the reader, which is emptied here.
        if (null == field.object_value)
        {
            field.object_value = this.attach_list;
        }
        else
        {
            (field.object_value as IList).Clear();
        }

        field = m_field_list[15];
        field.field_type = 8;
        field.field_type_name = "ProtoMoney";
        // An existing money object is reset in place. A new one is fetched only when Deserialize
        // left attach_money null because the slot was null.
        if (this.attach_money != null)
        {
            this.attach_money.reset();
        }
        else
        {
            this.attach_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        }

        field.object_value = this.attach_money;
        field = m_field_list[16];
        field.field_type = 1;
        field.int32_value = 0;
        this.label = 0;
        field = m_field_list[17];
        field.field_type = 1;
        field.int32_value = 0;
        this.exploit = 0;
        field = m_field_list[18];
        field.field_type = 1;
        field.int32_value = 0;
        this.format = 0;
    }

    public void Dispose()
    {
        // Returns this instance to the factory pool under the name ProtoMailInfo.
        ProtoFactory.Instance().recycle_instance<ProtoMailInfo>("ProtoMailInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int64_value = this.mail_id;
        m_field_list[1].int32_value = this.mail_type;
        m_field_list[2].int64_value = this.mail_time;
        m_field_list[3].int32_value = this.has_read;
        m_field_list[4].string_value = this.role_name;
        m_field_list[5].string_value = this.mail_title;
        m_field_list[6].int32_value = this.has_attach;
        m_field_list[7].int32_value = this.left_minute;
        m_field_list[8].int64_value = this.mail_read_tick;
        m_field_list[9].int64_value = this.sender_id;
        m_field_list[10].string_value = this.sender_name;
        m_field_list[11].int64_value = this.receiver_id;
        m_field_list[12].string_value = this.receiver_name;
        m_field_list[13].string_value = this.mail_content;
        // The list and money object go in by reference, so the writer reads their current
        // contents.
        m_field_list[14].object_value = this.attach_list;
        m_field_list[15].object_value = this.attach_money;
        m_field_list[16].int32_value = this.label;
        m_field_list[17].int32_value = this.exploit;
        m_field_list[18].int32_value = this.format;

        // Only runs after every slot has been refreshed from the public fields above.
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first disposes items from any earlier use and empties attach_list before new
        // items are appended below.
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_object_list = null;

        field = m_field_list[0];
        this.mail_id = field.int64_value;
        field = m_field_list[1];
        this.mail_type = field.int32_value;
        field = m_field_list[2];
        this.mail_time = field.int64_value;
        field = m_field_list[3];
        this.has_read = field.int32_value;
        field = m_field_list[4];
        this.role_name = field.string_value;
        field = m_field_list[5];
        this.mail_title = field.string_value;
        field = m_field_list[6];
        this.has_attach = field.int32_value;
        field = m_field_list[7];
        this.left_minute = field.int32_value;
        field = m_field_list[8];
        this.mail_read_tick = field.int64_value;
        field = m_field_list[9];
        this.sender_id = field.int64_value;
        field = m_field_list[10];
        this.sender_name = field.string_value;
        field = m_field_list[11];
        this.receiver_id = field.int64_value;
        field = m_field_list[12];
        this.receiver_name = field.string_value;
        field = m_field_list[13];
        this.mail_content = field.string_value;
        field = m_field_list[14];
        // The list filled by the reader is drained into attach_list and then detached from the
        // slot. For example, 3 decoded items end up as 3 entries in attach_list, and the slot list
        // ends up empty.
        field_object_list = field.object_value as IList;
        field.object_value = null;

        if (null != field_object_list)
        {
            for (int i = 0; i < field_object_list.Count; ++i)
            {
                this.attach_list.Add(field_object_list[i] as ProtoItem);
            }

            field_object_list.Clear();
        }

        field = m_field_list[15];

        // The previous money object is disposed unless the reader filled that same object. If the
        // slot is null, attach_money becomes null, and the next reset fetches a fresh one.
        if (this.attach_money != null && this.attach_money != field.object_value)
        {
            this.attach_money.Dispose();
        }

        this.attach_money = field.object_value as ProtoMoney;
        // Detaching the slot leaves this instance as the only holder of the money object.
        field.object_value = null;
        field = m_field_list[16];
        this.label = field.int32_value;
        field = m_field_list[17];
        this.exploit = field.int32_value;
        field = m_field_list[18];
        this.format = field.int32_value;
    }
}
}
