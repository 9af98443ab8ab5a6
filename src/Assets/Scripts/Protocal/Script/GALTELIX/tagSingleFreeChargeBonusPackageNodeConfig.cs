/*
 * Describes one bonus node as UINT32 values needPlayerLevel and needCostCash in fields 0 and 1, a
 * list of tagSingleItemInfo in field 2, and UINT32 values returnCashDays, returnCashValue and
 * returnBindCashValue in fields 3 to 5. reset zeroes the numbers, disposes the old items and binds
 * field 2 to bonusItemList. Serialize writes every member into its slot. Deserialize reads the
 * numbers and moves the decoded items into bonusItemList.
 * tagSingleFreeChargeBonusPackageActivityInfo holds a list of these nodes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class tagSingleFreeChargeBonusPackageNodeConfig : ProtoMessage, IDisposable, IObjectInPool
    {
		public tagSingleFreeChargeBonusPackageNodeConfig()
		{
			// Six slots; the list sits in the middle at index 2, so the three return values use
			// indexes 3 to 5.
			m_field_size = 6;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            needPlayerLevel = 0;

			field = m_field_list[1];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            needCostCash = 0;

			field = m_field_list[2];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.OBJECT;
			field.field_type_name = "tagSingleItemInfo";
			// Each old item is disposed back to the pool before clearing, so a reused node carries
			// no earlier items.
			if (bonusItemList != null && bonusItemList.Count > 0)
			{
				for (int loopi = 0; loopi < bonusItemList.Count; ++loopi)
				{
					bonusItemList[loopi].Dispose();
				}
			
				bonusItemList.Clear();
			}						
			// After Deserialize the field is null and gets rebound here; otherwise the list it
			// holds is emptied.
			if (field.object_value == null)
			{
				field.object_value = this.bonusItemList;
			}
			else
			{
				(field.object_value as IList).Clear ();
			}

			field = m_field_list[3];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            returnCashDays = 0;

			field = m_field_list[4];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            returnCashValue = 0;

			field = m_field_list[5];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            returnBindCashValue = 0;
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleFreeChargeBonusPackageNodeConfig", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = this.needPlayerLevel;
			m_field_list[1].uint32_value = this.needCostCash;
			// Rebinding before writing is needed because decoding sets this field to null.
			m_field_list[2].object_value = this.bonusItemList;
			m_field_list[3].uint32_value = this.returnCashDays;
			m_field_list[4].uint32_value = this.returnCashValue;
			m_field_list[5].uint32_value = this.returnBindCashValue;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means any number the stream leaves unset reads 0 and the item list
            // starts empty.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            // needPlayerLevel
            {
                field = m_field_list[0];
                this.needPlayerLevel = ((uint)field.uint32_value);
            }

            // needCostCash
            {
                field = m_field_list[1];
                this.needCostCash = ((uint)field.uint32_value);
            }

            // bonusItemList
            {
                field = m_field_list[2];
                IList list;
                list = field.object_value as IList;
                // Detaching lets the next reset point the field back at bonusItemList.
                field.object_value = null;
                if (list != null)
                {
                    for (int tag = 0; tag < list.Count; ++tag)
                    {
                        // The as cast yields null for an entry of another type. For example, two
                        // decoded items give bonusItemList a count of 2 before the source list is
                        // cleared.
                        this.bonusItemList.Add(list[tag] as tagSingleItemInfo);
                    }
						
                    list.Clear();
                }
            }

            // returnCashDays
            {
                field = m_field_list[3];
                this.returnCashDays = ((uint)field.uint32_value);
            }

            // returnCashValue
            {
                field = m_field_list[4];
                this.returnCashValue = ((uint)field.uint32_value);
            }

            // returnBindCashValue
            {
                field = m_field_list[5];
                this.returnBindCashValue = ((uint)field.uint32_value);
            }
        }

		public uint needPlayerLevel;
		public uint needCostCash;
		public List<tagSingleItemInfo> bonusItemList = new List<tagSingleItemInfo>();
		/// <summary>
		/// The three return values occupy slots 3 to 5, in this declared order.
		/// </summary>
		public uint returnCashDays;
		public uint returnCashValue;
		public uint returnBindCashValue;
    }
}
