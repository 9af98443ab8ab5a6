/*
 * Carries lessBossLevel, activityStartTime and activityEndTime as UINT32 values in fields 0 to 2,
 * and a list of tagSinglelootItem in field 3. reset zeroes the three numbers, disposes the old
 * loot entries and binds field 3 to lootItemData. Serialize copies every member into its field.
 * Deserialize reads the numbers and moves the decoded loot entries into lootItemData.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	// 交易所返回器灵珠掉落信息
    public class UserProto025094 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025094()
		{
			// Four slots; the list is the last one, so indexes 0 to 2 are all UINT32.
			m_field_size = 4;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            lessBossLevel = 0;

			field = m_field_list[1];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            activityStartTime = 0;

			field = m_field_list[2];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            activityEndTime = 0;

			field = m_field_list[3];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.OBJECT;
			field.field_type_name = "tagSinglelootItem";
			// Each old loot entry goes back to the pool before clearing, so reused messages start
			// empty.
			if (lootItemData != null && lootItemData.Count > 0)
			{
				for (int loopi = 0; loopi < lootItemData.Count; ++loopi)
				{
					lootItemData[loopi].Dispose();
				}
			
				lootItemData.Clear();
			}						
			// After Deserialize the field is null and is rebound here; otherwise its held list is
			// emptied.
			if (field.object_value == null)
			{
				field.object_value = this.lootItemData;
			}
			else
			{
				(field.object_value as IList).Clear ();
			}
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025094", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = lessBossLevel;
			m_field_list[1].uint32_value = this.activityStartTime;
			m_field_list[2].uint32_value = this.activityEndTime;
			// Rebinding is needed because Deserialize nulls this field.
			m_field_list[3].object_value = this.lootItemData;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing comes before decoding, so unset numbers read 0 and the loot list starts
            // empty.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            {
                field = m_field_list[0];
                
                lessBossLevel = ((uint)field.uint32_value);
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

            // lootItemData
            {
                field = m_field_list[3];
                IList list;
                list = field.object_value as IList;
                // Detaching lets the next reset rebind field 3 to lootItemData.
                field.object_value = null;
                if (list != null)
                {
                    for (int tag = 0; tag < list.Count; ++tag)
                    {
                        // The as cast gives null for an entry of another type. For example, two
                        // decoded entries give lootItemData a count of 2, and the source list is
                        // then cleared.
                        this.lootItemData.Add(list[tag] as tagSinglelootItem);
                    }
						
                    list.Clear();
                }
            }
        }

		public uint lessBossLevel;
		public uint activityStartTime;
		public uint activityEndTime;
		public List<tagSinglelootItem> lootItemData = new List<tagSinglelootItem>();
    }
}
