/*
 * Carries two UInt32 values, a panel index and a bonus index, through two field slots of
 * m_field_list. Serialize copies panelIndex to slot 0 and bonusIndex to slot 1 before
 * serialize_stream. Deserialize clears both through reset, decodes with unserialize_stream and
 * reads them back in the same order.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025132 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UInt32 panelIndex;
		public UInt32 bonusIndex;
        public UserProto025132()
        {
            // field size;
            m_field_size = 2;
            // init_fields
            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			panelIndex = 0;
			field = m_field_list[1];
			field.field_type = 3;
			// Both the slot and the public field are zeroed, so a Serialize right after reset
			// writes 0 for each value.
			field.uint32_value = 0;
			bonusIndex = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025132", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = panelIndex;
			m_field_list[1].uint32_value = bonusIndex;
            serialize_stream(stream);
        }
        // @_@ deserialize function;
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset;
            reset();
            // unserialize;
            unserialize_stream(stream);
            ProtoField field = null;

			field = m_field_list[0];
			panelIndex = field.uint32_value;
			field = m_field_list[1];
			bonusIndex = field.uint32_value;
        }
    }
}
