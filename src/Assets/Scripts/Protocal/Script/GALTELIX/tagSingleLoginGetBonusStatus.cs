/*
 * Pairs loginTime and getBonusStatus as UINT32 fields 0 and 1. reset zeroes both. Serialize copies
 * the members into the fields, and Deserialize copies them back after decoding. getBonusStatus is
 * passed through as a raw number with no check on its range.
 */
using System;

namespace Proto
{
	public class tagSingleLoginGetBonusStatus : ProtoMessage, IDisposable, IObjectInPool
    {
		public tagSingleLoginGetBonusStatus()
		{
			m_field_size = 2;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            loginTime = 0;

			field = m_field_list[1];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            getBonusStatus = 0;
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleLoginGetBonusStatus", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			// Slot 0 is loginTime and slot 1 is getBonusStatus, the order also used in reset and
			// Deserialize.
			m_field_list[0].uint32_value = this.loginTime;
			m_field_list[1].uint32_value = this.getBonusStatus;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so a pooled instance keeps neither value from its last use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            // loginTime
            {
                field = m_field_list[0];
                this.loginTime = ((uint)field.uint32_value);
            }

            // getBonusStatus
            {
                field = m_field_list[1];
                this.getBonusStatus = ((uint)field.uint32_value);
            }
        }

		public uint loginTime;
		public uint getBonusStatus;
    }
}
