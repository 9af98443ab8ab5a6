/*
 * Message with a 32-bit type in slot 0 and a 64-bit invitePlayerGuid in slot 1. Serialize writes
 * both fields into the slots; Deserialize resets them, decodes the stream, and reads each slot
 * back into its field.
 */
using System;


//1:C000:0057 嘉宾响应结果
namespace Proto
{
    public class UserProto030057 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 type;
        public UInt64 invitePlayerGuid;
        public UserProto030057()
        {
			m_field_size = 2;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			type = 0;
			
			field = m_field_list[1];
			// Slot 1 is the 64-bit one, so it is read and written through uint64_value and carries
			// its own type code, unlike slot 0, which uses uint32_value.
			field.field_type = 4;
			field.uint64_value = 0;
			invitePlayerGuid = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030057>("UserProto030057", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = type;

			
			m_field_list[1].uint64_value = invitePlayerGuid;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			type = field.uint32_value;
			field = m_field_list[1];
			invitePlayerGuid = field.uint64_value;
		}
    }
}
