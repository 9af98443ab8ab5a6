/*
 * Message whose one slot holds a list of tagSingleWeddingFeastRedPacketData records. Serialize
 * attaches redPacketData to the slot. Deserialize resets, decodes the stream, then moves the
 * decoded records into redPacketData and empties the slot. reset disposes the old records first,
 * and each one's Dispose hands it back to ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;


//1:C000:0070 红包包数据响应
namespace Proto
{
    public class UserProto030070 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public List<tagSingleWeddingFeastRedPacketData> redPacketData = new List<tagSingleWeddingFeastRedPacketData>();
        public UserProto030070()
        {
			m_field_size = 1;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagSingleWeddingFeastRedPacketData";
			// Disposal comes before Clear so that no record is dropped while it is still held; a
			// null or empty list is skipped.
			if(redPacketData != null && redPacketData.Count > 0) {
				for(int i = 0; i < redPacketData.Count; ++i)
				{
					redPacketData[i].Dispose();
				}
				redPacketData.Clear();
			}
			// The slot is null after a Deserialize, so reset reattaches redPacketData; otherwise
			// it empties the list the slot already holds.
			if(field.object_value == null) {
				field.object_value = redPacketData;
			} else {
				(field.object_value as IList).Clear();
			}
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030070>("UserProto030070", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].object_value = redPacketData;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			// Items are cast with as, so one of another type is added as null. For example, two
			// decoded packets give redPacketData.Count of 2, the slot is left null, and the source
			// list is emptied.
			field_list = field.object_value as IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i)
				{
					redPacketData.Add(field_list[i] as tagSingleWeddingFeastRedPacketData);
				}
				field_list.Clear();
			}
			
		}
    }
}
