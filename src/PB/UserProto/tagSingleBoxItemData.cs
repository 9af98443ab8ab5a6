/*
 * Pooled record with three slots: needConsumeVal and stepId as uint32 values, and a nested
 * tagSingleBonusItemData. reset zeroes the numbers and resets or recreates the nested object,
 * binding it to slot 2. Serialize copies all three fields into their slots before
 * serialize_stream. Deserialize copies the numbers back and takes over the decoded nested object,
 * leaving its slot empty.
 */
namespace Proto
{
	using System;
	
	
	public class tagSingleBoxItemData : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public uint needConsumeVal;
		
		public uint stepId;
		
		/// <summary>
		/// Taken from the factory pool when the record is built; reset recreates it if it is null.
		/// </summary>
		public tagSingleBonusItemData bonusItemData = (ProtoFactory.Instance().create_instance("tagSingleBonusItemData") as tagSingleBonusItemData);
		
		public tagSingleBoxItemData()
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
			this.needConsumeVal = 0;
			field = this.m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.stepId = 0;
			field = this.m_field_list[2];
			field.field_type = 8ul;
			field.field_type_name = "tagSingleBonusItemData";
			// Resetting in place keeps the same pooled child across reuses of this record.
			if ((this.bonusItemData != null))
			{
				this.bonusItemData.reset();
			}
			else
			{
				this.bonusItemData = (ProtoFactory.Instance().create_instance("tagSingleBonusItemData") as tagSingleBonusItemData);
			}
			field.object_value = this.bonusItemData;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleBoxItemData>("tagSingleBoxItemData", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.needConsumeVal;
			this.m_field_list[1].uint32_value = this.stepId;
			this.m_field_list[2].object_value = this.bonusItemData;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.needConsumeVal = field.uint32_value;
			field = this.m_field_list[1];
			this.stepId = field.uint32_value;
			field = this.m_field_list[2];
			// The old child is disposed back to the pool and the object decoded into slot 2
			// replaces it; a non-matching object casts to null.
			if ((this.bonusItemData != null))
			{
				this.bonusItemData.Dispose();
			}
			this.bonusItemData = (field.object_value as tagSingleBonusItemData);
			// Nulling the slot lets the next reset bind bonusItemData to it again.
			field.object_value = null;
		}
	}
}
