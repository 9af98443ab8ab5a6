/*
 * Message carrying one 32-bit type value in slot 0. Serialize copies the value into the slot
 * before serialize_stream; Deserialize zeroes it, decodes, and copies the slot back.
 */
using System;


//1:C000:0055 申请嘉宾数据
namespace Proto
{
    public class UserProto030055 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 type;
        public UserProto030055()
        {
			m_field_size = 1;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			type = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030055>("UserProto030055", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = type;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first zeroes both the slot and the field, so nothing left over from an earlier
            // use of a recycled instance survives into decoding.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			type = field.uint32_value;
		}
    }
}
