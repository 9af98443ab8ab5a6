/*
 * Message carrying one 64-bit guestGuid in slot 0. Serialize copies it into uint64_value before
 * serialize_stream; Deserialize zeroes it, decodes, and copies the slot back.
 */
using System;


//1:C000:0060 踢出嘉宾
namespace Proto
{
    public class UserProto030060 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt64 guestGuid;
        public UserProto030060()
        {
			m_field_size = 1;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			guestGuid = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030060>("UserProto030060", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint64_value = guestGuid;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so the slot and guestGuid start at 0 before the stream is read.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			guestGuid = field.uint64_value;
		}
    }
}
