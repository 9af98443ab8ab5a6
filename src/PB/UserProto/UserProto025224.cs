/*
 * Pooled message with four uint32 slots, mapped in order to curStep, todayLeftStep,
 * accumulateCostCash and needCostCash. reset zeroes each slot and its matching field. Serialize
 * copies the fields into the slots before serialize_stream, and Deserialize resets, reads and
 * copies the slot values back. Each field is matched to its slot only by index, so reset,
 * Serialize and Deserialize must all keep the same order.
 */
namespace Proto
{
	using System;
	
	
	public class UserProto025224 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public uint curStep;
		
		public uint todayLeftStep;
		
		public uint accumulateCostCash;
		
		public uint needCostCash;
		
		public UserProto025224()
		{
			this.m_field_size = 4ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.curStep = 0;
			field = this.m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.todayLeftStep = 0;
			field = this.m_field_list[2];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.accumulateCostCash = 0;
			field = this.m_field_list[3];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.needCostCash = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025224>("UserProto025224", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.curStep;
			this.m_field_list[1].uint32_value = this.todayLeftStep;
			this.m_field_list[2].uint32_value = this.accumulateCostCash;
			this.m_field_list[3].uint32_value = this.needCostCash;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Because reset runs first, any slot that the stream leaves untouched reads back as 0
			// rather than keeping a value from earlier use.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.curStep = field.uint32_value;
			field = this.m_field_list[1];
			this.todayLeftStep = field.uint32_value;
			field = this.m_field_list[2];
			this.accumulateCostCash = field.uint32_value;
			field = this.m_field_list[3];
			this.needCostCash = field.uint32_value;
		}
	}
}
