/*
 * Holds three 32-bit integers for a mail attachment and moves them between its public fields and
 * the indexed slots of the inherited field list, which the base class writes to and reads from a
 * stream. Serialize copies the fields into slots 0 to 2 and then writes. Deserialize resets,
 * reads, then copies the slots back, so the slot order is the contract both methods share.
 */
using System;

namespace Proto
{
public class MailAttach: ProtoMessage, IDisposable, IObjectInPool
{
    public int mail_index = 0;
    public int pack_index = 0;
    public int pack_amount = 0;

    public MailAttach()
    {
        // Three slots, matching the indices 0 to 2 used in reset, Serialize and Deserialize; it is
        // set before init_fields runs.
        m_field_size = 3;

        init_fields();

        reset();
    }

    public void reset()
    {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.mail_index = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.pack_index = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.pack_amount = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<MailAttach>("MailAttach", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.mail_index;
        m_field_list[1].int32_value = this.pack_index;
        m_field_list[2].int32_value = this.pack_amount;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.mail_index = field.int32_value;
        field = m_field_list[1];
        this.pack_index = field.int32_value;
        field = m_field_list[2];
        this.pack_amount = field.int32_value;
    }
}
}
