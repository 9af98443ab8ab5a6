/*
 * Message with a 32-bit type in slot 0 and a list of tagSingleGuestBaseData records in slot 1.
 * Serialize points the slots at the public fields. Deserialize resets them, decodes the stream,
 * and moves the decoded records into guestData. reset disposes the old records, which returns each
 * one to ProtoFactory through its own Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;


//1:C000:0056 下载嘉宾
namespace Proto
{
    public class UserProto030056 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 type;
        public List<tagSingleGuestBaseData> guestData = new List<tagSingleGuestBaseData>();
        public UserProto030056()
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
			field.field_type = 108;
			field.field_type_name = "tagSingleGuestBaseData";
			// Records are disposed before Clear so none is dropped while it is still held; a null
			// or empty list skips this step.
			if(guestData != null && guestData.Count > 0) {
				for(int i = 0; i < guestData.Count; ++i)
				{
					guestData[i].Dispose();
				}
				guestData.Clear();
			}
			// Deserialize sets this slot to null, which is why the next reset has to reattach
			// guestData here.
			if(field.object_value == null) {
				field.object_value = guestData;
			} else {
				(field.object_value as IList).Clear();
			}
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030056>("UserProto030056", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = type;

			
			m_field_list[1].object_value = guestData;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			type = field.uint32_value;
			field = m_field_list[1];
			// The slot is set to null after its list is taken, and each item is cast with as, so
			// an item of another type is added as null; the source list is then emptied.
			field_list = field.object_value as IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i)
				{
					guestData.Add(field_list[i] as tagSingleGuestBaseData);
				}
				field_list.Clear();
			}
			
		}
    }
}
