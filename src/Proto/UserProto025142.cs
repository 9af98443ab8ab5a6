/*
 * Carries a UInt32 day count, a list of UInt32 values and a bool through three field slots.
 * Serialize copies the count to slot 0, points slot 1 at gotBonusDayIndexes and writes the bool as
 * an int. Deserialize resets and decodes, then reads the count, takes the list from slot 1 by
 * reference and turns the int back into a bool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025142 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UInt32 rechargedContinueDays;
		public List<UInt32> gotBonusDayIndexes = new List<UInt32>();
		public bool gotTodayBonusFlag;
        public UserProto025142()
        {
            // field size;
            m_field_size = 3;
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
			rechargedContinueDays = 0;
			field = m_field_list[1];
			field.field_type = 103;
			gotBonusDayIndexes.Clear();
			if (field.object_value == null)
			{
				field.object_value = gotBonusDayIndexes;
			}
			else
			{
				var list = field.object_value as System.Collections.IList;
				list.Clear();
			}
			field = m_field_list[2];
			// The bool is kept in int32_value rather than in a bool slot, so reset writes 0 there
			// to mean false.
			field.field_type = 10;
			field.int32_value = 0;
			gotTodayBonusFlag = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025142", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = rechargedContinueDays;
			m_field_list[1].object_value = gotBonusDayIndexes;
			m_field_list[2].int32_value = gotTodayBonusFlag ? 1 : 0;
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
			rechargedContinueDays = field.uint32_value;
			field = m_field_list[1];
			gotBonusDayIndexes = field.object_value as System.Collections.Generic.List<UInt32>;
			field.object_value = null;
			field = m_field_list[2];
			// Any non-zero value reads as true, so 1 and 5 both give true and only 0 gives false.
			gotTodayBonusFlag = field.int32_value == 0 ? false : true;
        }
    }
}
