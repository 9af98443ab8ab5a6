/*
 * Carries one bool through a single field slot, where it is stored as an int. Serialize writes 1
 * for true and 0 for false before serialize_stream. Deserialize resets the slot to 0, decodes with
 * unserialize_stream, then reads the slot back: 0 gives false and any other value, for example 3,
 * gives true.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025146 : ProtoMessage, IDisposable, IObjectInPool
    {
		public bool gotTodayBonusFlag;
        public UserProto025146()
        {
            // field size;
            m_field_size = 1;
            // init_fields
            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 10;
			field.int32_value = 0;
			gotTodayBonusFlag = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025146", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = gotTodayBonusFlag ? 1 : 0;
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
			gotTodayBonusFlag = field.int32_value == 0 ? false : true;
        }
    }
}
