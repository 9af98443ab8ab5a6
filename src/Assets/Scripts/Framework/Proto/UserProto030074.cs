/*
 * Message carrying one 32-bit fireworksLevel in slot 0. Serialize writes it into the slot before
 * serialize_stream; Deserialize resets it, decodes the stream, and reads the slot back.
 */
using System;


//1:C000:0074 婚宴烟花升级奖励响应
namespace Proto
{
    public class UserProto030074 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 fireworksLevel;
        public UserProto030074()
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
			fireworksLevel = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030074>("UserProto030074", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = fireworksLevel;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first, so the slot and fireworksLevel both start at 0 before the stream
            // fills them.
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			fireworksLevel = field.uint32_value;
		}
    }
}
