/*
 * Carries four unsigned integers as a pooled protocol message, pairing each public field with the
 * slot of the same position in the inherited m_field_list. The constructor sizes the slots,
 * initialises them, then calls reset, which zeroes both the slots and the fields. Serialize copies
 * the fields into the slots before serialize_stream writes them. Deserialize resets, lets
 * unserialize_stream fill the slots, then copies them back out. Fields and slots must stay paired
 * 0 to 3 in every method.
 */
using System;

namespace Proto
{
    public class mountOrPartnerAdvancedDatas : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint activityType;

        public uint balanceAdvanceRanking;

        public uint balanceLevel;

        public uint balanceStartLevel;

        public mountOrPartnerAdvancedDatas()
                : base()
        {
            // The count is assigned before init_fields, and reset runs last; reset relies on that
            // order when it indexes slots 0 to 3.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            activityType = 0;

            field_temp = m_field_list[1];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            balanceAdvanceRanking = 0;

            field_temp = m_field_list[2];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            balanceLevel = 0;

            field_temp = m_field_list[3];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            balanceStartLevel = 0;
        }

        /// <summary>
        /// Declared with new, so it hides the base Dispose. Because the class lists IDisposable
        /// again, a call through IDisposable or through this type reaches this method. A call
        /// through a ProtoMessage reference does not. This method hands the object back to the
        /// factory pool under its class name.
        /// </summary>
        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<mountOrPartnerAdvancedDatas>("mountOrPartnerAdvancedDatas", this);
        }

        /// <summary>
        /// The public fields are the values that get written: any value placed directly in a slot
        /// beforehand is overwritten by these copies.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = activityType;
            m_field_list[1].uint32_value = balanceAdvanceRanking;
            m_field_list[2].uint32_value = balanceLevel;
            m_field_list[3].uint32_value = balanceStartLevel;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a slot that unserialize_stream leaves unwritten reads back as
            // zero, not as a value from this pooled object's earlier use.
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            activityType = field_temp.uint32_value;
            field_temp = m_field_list[1];
            balanceAdvanceRanking = field_temp.uint32_value;
            field_temp = m_field_list[2];
            balanceLevel = field_temp.uint32_value;
            field_temp = m_field_list[3];
            balanceStartLevel = field_temp.uint32_value;
        }
    }
}
