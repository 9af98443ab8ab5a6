/*
 * Carries two UInt32 values, functionIndex and finishTimes, and is the item type held in
 * UserProto025124.finishInfo, whose reset hands each entry back through this Dispose. Serialize
 * writes the two values to slots 0 and 1. Deserialize zeroes them with reset, decodes, and reads
 * the slots back in the same order.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class tagSingleFunctionFinishTimes : ProtoMessage, IDisposable, IObjectInPool
    {
		public UInt32 functionIndex;
		public UInt32 finishTimes;
        public tagSingleFunctionFinishTimes()
        {
            // field size;
            m_field_size = 2;
            // init_fields
            init_fields();
            // reset must come after init_fields because it writes to slots 0 and 1 of
            // m_field_list.
            reset();
        }
        public void reset()
        {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			functionIndex = 0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			finishTimes = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagSingleFunctionFinishTimes", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = functionIndex;
			m_field_list[1].uint32_value = finishTimes;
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
			functionIndex = field.uint32_value;
			field = m_field_list[1];
			finishTimes = field.uint32_value;
        }
    }
}
