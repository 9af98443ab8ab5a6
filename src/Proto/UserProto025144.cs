/*
 * Carries a UInt32 day index and a bool through two field slots. Serialize copies dayIndex to slot
 * 0 and stores the bool in slot 1 as 1 or 0. Deserialize resets and decodes, then reads the index
 * back and treats any non-zero int in slot 1 as true.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025144 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UInt32 dayIndex;
		public bool gotBonusFlag;
        public UserProto025144()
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
			dayIndex = 0;
			field = m_field_list[1];
			// The bool is held as an int32 under type code 10, the same code every bool slot in
			// these files uses.
			field.field_type = 10;
			field.int32_value = 0;
			gotBonusFlag = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025144", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = dayIndex;
			m_field_list[1].int32_value = gotBonusFlag ? 1 : 0;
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
			dayIndex = field.uint32_value;
			field = m_field_list[1];
			gotBonusFlag = field.int32_value == 0 ? false : true;
        }
    }
}
