/*
 * Message carrying a 32-bit roleType and a bool, stored in two slots of m_field_list. Serialize
 * writes both fields into the slots; Deserialize resets them, decodes the stream, and reads them
 * back.
 */
using System;


//1:C000:0054 c# 邀请嘉宾
namespace Proto
{
    public class UserProto030054 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 roleType;
        public bool isAskForInviaton;
        public UserProto030054()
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
			roleType = 0;
			
			field = m_field_list[1];
			field.field_type = 10;
			field.int32_value = 0;
			isAskForInviaton = false;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030054>("UserProto030054", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = roleType;

			
			// The bool is carried as an int32: true becomes 1 and false becomes 0. Deserialize
			// treats any non-zero value as true, so a decoded 5 reads back as true.
			m_field_list[1].int32_value = isAskForInviaton ? 1 : 0;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			roleType = field.uint32_value;
			field = m_field_list[1];
			isAskForInviaton = !(field.int32_value == 0);
		}
    }
}
