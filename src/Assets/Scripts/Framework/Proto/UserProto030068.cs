/*
 * Message whose one slot holds a list of tagSingleGiveAwayGiftLogData records. Serialize points
 * the slot at giftLog. Deserialize resets, decodes the stream, and moves the decoded records into
 * giftLog. reset disposes the old records, each of which returns itself to ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;


//1:C000:0068 赠送礼物记录响应
namespace Proto
{
    public class UserProto030068 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public List<tagSingleGiveAwayGiftLogData> giftLog = new List<tagSingleGiveAwayGiftLogData>();
        public UserProto030068()
        {
			m_field_size = 1;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagSingleGiveAwayGiftLogData";
			// Records are disposed before Clear so each is released while still referenced; a null
			// or empty list skips this step.
			if(giftLog != null && giftLog.Count > 0) {
				for(int i = 0; i < giftLog.Count; ++i)
				{
					giftLog[i].Dispose();
				}
				giftLog.Clear();
			}
			// A null slot, as left by Deserialize, is pointed back at giftLog; otherwise the list
			// already in the slot is emptied.
			if(field.object_value == null) {
				field.object_value = giftLog;
			} else {
				(field.object_value as IList).Clear();
			}
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030068>("UserProto030068", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].object_value = giftLog;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			// The slot is detached and its items are copied with an as cast, so a foreign item is
			// added as null. For example, three decoded records give giftLog.Count of 3 and an
			// emptied source list.
			field_list = field.object_value as IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i)
				{
					giftLog.Add(field_list[i] as tagSingleGiveAwayGiftLogData);
				}
				field_list.Clear();
			}
			
		}
    }
}
