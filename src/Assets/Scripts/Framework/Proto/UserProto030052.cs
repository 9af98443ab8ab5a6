/*
 * Message holding two 32-bit values and a list of tagSingleCoupleBaseData records, each mapped to
 * one indexed slot of the base class's m_field_list. Serialize copies the public fields into the
 * slots and then calls serialize_stream. Deserialize clears everything with reset, lets
 * unserialize_stream fill the slots, and copies the slots back into the fields. Dispose hands the
 * instance to ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;


//1:C000:0052 c# 下载彩排成功
namespace Proto
{
    public class UserProto030052 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 weddingFeastStartTime;
        public UInt32 proposeMarriageTime;
        public List<tagSingleCoupleBaseData> brideAndBridegroomData = new List<tagSingleCoupleBaseData>();
        public UserProto030052()
        {
			// The count of 3 is set before init_fields; reset, Serialize and Deserialize all
			// address slots 0 to 2 by index.
			m_field_size = 3;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			weddingFeastStartTime = 0;
			
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			proposeMarriageTime = 0;
			
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "tagSingleCoupleBaseData";
			// Each old record is disposed before the list is cleared, so every element is released
			// while it is still reachable; a null or empty list skips this step.
			if(brideAndBridegroomData != null && brideAndBridegroomData.Count > 0) {
				for(int i = 0; i < brideAndBridegroomData.Count; ++i)
				{
					brideAndBridegroomData[i].Dispose();
				}
				brideAndBridegroomData.Clear();
			}
			// Deserialize leaves this slot null, so the next reset points it back at the member
			// list; otherwise the list already held by the slot is emptied.
			if(field.object_value == null) {
				field.object_value = brideAndBridegroomData;
			} else {
				(field.object_value as IList).Clear();
			}
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030052>("UserProto030052", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			m_field_list[0].uint32_value = weddingFeastStartTime;

			
			m_field_list[1].uint32_value = proposeMarriageTime;

			
			m_field_list[2].object_value = brideAndBridegroomData;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			weddingFeastStartTime = field.uint32_value;
			field = m_field_list[1];
			proposeMarriageTime = field.uint32_value;
			field = m_field_list[2];
			// The decoded list is detached from the slot and its items are copied over with an as
			// cast, so an item of another type is added as null. For example, two decoded records
			// give a Count of 2 and leave the source list empty.
			field_list = field.object_value as IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i)
				{
					brideAndBridegroomData.Add(field_list[i] as tagSingleCoupleBaseData);
				}
				field_list.Clear();
			}
			
		}
    }
}
