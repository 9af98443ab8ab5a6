/*
 * Carries a list of tagSingleBuriedTreasureExchangeData in field 0, plus activityStartTime and
 * activityEndTime as UINT32 values in fields 1 and 2. reset disposes the old entries, binds field
 * 0 to data and zeroes both times. Serialize copies all three members into their fields.
 * Deserialize moves the decoded entries into data and reads the two times.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	// 返回藏宝累充兑换活动信息
    public class UserProto025090 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025090()
		{
			m_field_size = 3;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.OBJECT;
			field.field_type_name = "tagSingleBuriedTreasureExchangeData";
			// Disposing each old entry returns it to the pool before the list is cleared, so a
			// reused message does not keep it.
			if (data != null && data.Count > 0)
			{
				for (int loopi = 0; loopi < data.Count; ++loopi)
				{
					data[loopi].Dispose();
				}
			
				data.Clear();
			}						
			// The field is null after each Deserialize and is rebound here; otherwise the list it
			// holds is emptied.
			if (field.object_value == null)
			{
				field.object_value = this.data;
			}
			else
			{
				(field.object_value as IList).Clear ();
			}

			// The list occupies slot 0, so the two times sit at slots 1 and 2.
			field = m_field_list[1];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            activityStartTime = 0;

			field = m_field_list[2];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            activityEndTime = 0;
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025090", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			// Deserialize leaves object_value null, so data is rebound on each write.
			m_field_list[0].object_value = this.data;
			m_field_list[1].uint32_value = this.activityStartTime;
			m_field_list[2].uint32_value = this.activityEndTime;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            // data
            {
                field = m_field_list[0];
                IList list;
                list = field.object_value as IList;
                // Detaching the field sends the next reset into its null branch, which rebinds it
                // to data.
                field.object_value = null;
                if (list != null)
                {
                    for (int tag = 0; tag < list.Count; ++tag)
                    {
                        // A wrong-typed entry becomes null through the as cast. For example, four
                        // decoded entries append four items in order, and the source list is then
                        // emptied.
                        this.data.Add(list[tag] as tagSingleBuriedTreasureExchangeData);
                    }
						
                    list.Clear();
                }
            }

            // activityStartTime
            {
                field = m_field_list[1];
                this.activityStartTime = ((uint)field.uint32_value);
            }

            // activityEndTime
            {
                field = m_field_list[2];
                this.activityEndTime = ((uint)field.uint32_value);
            }
        }

		public List<tagSingleBuriedTreasureExchangeData> data = new List<tagSingleBuriedTreasureExchangeData>();
		public uint activityStartTime;
		public uint activityEndTime;
    }
}
