/*
 * Carries two UInt32 values, an activity start time and an end time, through two field slots.
 * Serialize writes activityStartTime to slot 0 and activityEndTime to slot 1 before
 * serialize_stream. Deserialize zeroes fields and slots through reset, decodes with
 * unserialize_stream, then reads the same slots back into the fields.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025122 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UInt32 activityStartTime;
		public UInt32 activityEndTime;
        public UserProto025122()
        {
            // field size;
            m_field_size = 2;
            // init_fields
            init_fields();
            // reset comes after init_fields because it reads slots 0 and 1 of m_field_list, whose
            // count was set through m_field_size just before.
            reset();
        }
        public void reset()
        {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			activityStartTime = 0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			activityEndTime = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025122", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = activityStartTime;
			m_field_list[1].uint32_value = activityEndTime;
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
			activityStartTime = field.uint32_value;
			field = m_field_list[1];
			activityEndTime = field.uint32_value;
        }
    }
}
