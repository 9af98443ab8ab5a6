/*
 * Wraps a single list of ProtoMagicalRecord entries stored in slot 0 of the inherited field list.
 * reset disposes and clears the old entries and links the slot to magical_list, and Serialize
 * points the slot at the list before the base class writes. Deserialize moves the entries the read
 * leaves in the slot into magical_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class ProtoMagicalInfo: ProtoMessage, IDisposable, IObjectInPool
{
    public List<ProtoMagicalRecord> magical_list = new List<ProtoMagicalRecord>();

    public ProtoMagicalInfo()
    {
        m_field_size = 1;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "ProtoMagicalRecord";
        // Entries are disposed back to the pool, so the message owns them and any earlier
        // references to them go stale.
        if (this.magical_list != null && this.magical_list.Count > 0)
        {
            for (int i_magical_list = 0; i_magical_list < this.magical_list.Count; ++i_magical_list)
            {
                this.magical_list[i_magical_list].Dispose();
            }

            this.magical_list.Clear();
        }

        if (null == field.object_value)
        {
            field.object_value = this.magical_list;
        }
        else
        {
            (field.object_value as IList).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoMagicalInfo>("ProtoMagicalInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].object_value = this.magical_list;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_object_list = null;

        field = m_field_list[0];
        field_object_list = field.object_value as IList;
        // Detaching the slot makes the next reset link it to magical_list again; entries that are
        // not ProtoMagicalRecord are added as null.
        field.object_value = null;

        if (null != field_object_list)
        {
            for (int i = 0; i < field_object_list.Count; ++i)
            {
                this.magical_list.Add(field_object_list[i] as ProtoMagicalRecord);
            }

            field_object_list.Clear();
        }
    }
}
}
