/*
 * Carries one list of unsigned bonus records in m_field_list[0]. During Serialize the slot and
 * todayBonusRecords refer to the same List<uint> object, and Deserialize adopts the list found in
 * the slot as the new todayBonusRecords.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class UserProto023022 : ProtoMessage, IDisposable, IObjectInPool
    {

        public List<uint> todayBonusRecords = new List<uint>();

        public UserProto023022()
            : base()
        {
            m_field_size = 1;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            field.field_type = 103;
            // Both the public list and any list still in the slot are cleared; an empty slot is
            // re-linked to todayBonusRecords.
            todayBonusRecords.Clear();
            if (null == field.object_value)
            {
                field.object_value = todayBonusRecords;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto023022", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.todayBonusRecords;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;
            field = m_field_list[0];
            this.todayBonusRecords = field.object_value as List<uint>;
            // Setting the slot to null detaches the adopted list, so the next reset links the slot
            // back to it rather than clearing through the slot.
            field.object_value = null;


        }
    }
}
