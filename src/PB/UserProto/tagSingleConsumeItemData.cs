/*
 * Pooled record with three slots: bonusIndex and needConsume as uint32 values, and a list of
 * tagSingleBonusItemData. reset zeroes the numbers, disposes and clears the list, and binds it to
 * slot 2. Serialize copies the fields into the slots before serialize_stream. Deserialize copies
 * the numbers back, then moves the decoded list items into bonusItemData and empties the slot's
 * list.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	
	
	public class tagSingleConsumeItemData : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public uint bonusIndex;
		
		public uint needConsume;
		
		public System.Collections.Generic.List<tagSingleBonusItemData> bonusItemData = new System.Collections.Generic.List<tagSingleBonusItemData>();
		
		public tagSingleConsumeItemData()
		{
			this.m_field_size = 3ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.bonusIndex = 0;
			field = this.m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.needConsume = 0;
			field = this.m_field_list[2];
			field.field_type = 108ul;
			field.field_type_name = "tagSingleBonusItemData";
			// Each item is a pooled message, so it is disposed before the list is cleared; an
			// empty or null list skips the loop.
			if (((this.bonusItemData != null) 
						&& (this.bonusItemData.Count > 0)))
			{
				for (int i = 0; (i < this.bonusItemData.Count); i = (i + 1))
				{
					this.bonusItemData[i].Dispose();
				}
				this.bonusItemData.Clear();
			}
			// If the slot still holds a list, that list is cleared rather than rebound. After a
			// Deserialize the slot is null, so it gets bonusItemData again.
			if ((field.object_value == null))
			{
				field.object_value = this.bonusItemData;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleConsumeItemData>("tagSingleConsumeItemData", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.bonusIndex;
			this.m_field_list[1].uint32_value = this.needConsume;
			this.m_field_list[2].object_value = this.bonusItemData;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList clist = null;
			field = this.m_field_list[0];
			this.bonusIndex = field.uint32_value;
			field = this.m_field_list[1];
			this.needConsume = field.uint32_value;
			field = this.m_field_list[2];
			clist = (field.object_value as System.Collections.IList);
			// Detaching the slot stops the next reset from clearing the reader's list and makes it
			// rebind bonusItemData.
			field.object_value = null;
			if ((clist != null))
			{
				for (int i = 0; (i < clist.Count); i = (i + 1))
				{
					this.bonusItemData.Add((clist[i] as tagSingleBonusItemData));
				}
				// Emptying the decoded list leaves bonusItemData as the only holder of the items.
				clist.Clear();
			}
		}
	}
}
