/*
 * Carries two UInt32 values, rewardIndex and playerIntegral, through two field slots. Serialize
 * copies them into slots 0 and 1 before serialize_stream. Deserialize zeroes both through reset,
 * decodes with unserialize_stream, then reads the slots back in the same order.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025126 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UInt32 rewardIndex;
		public UInt32 playerIntegral;
        public UserProto025126()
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
			rewardIndex = 0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			playerIntegral = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025126", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			// Slot order must match Deserialize, where rewardIndex is slot 0 and playerIntegral is
			// slot 1. Swapping them here would swap the two values after a round trip.
			m_field_list[0].uint32_value = rewardIndex;
			m_field_list[1].uint32_value = playerIntegral;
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
			rewardIndex = field.uint32_value;
			field = m_field_list[1];
			playerIntegral = field.uint32_value;
        }
    }
}
