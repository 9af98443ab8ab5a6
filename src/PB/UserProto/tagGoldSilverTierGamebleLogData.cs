/*
 * Pooled record with four slots: two strings, playerName and itemid, then two uint32 values,
 * itemCount and playerGuid. reset empties the strings and zeroes the numbers in both the slots and
 * the fields. Serialize copies the fields into the slots before serialize_stream, and Deserialize
 * copies them back after resetting and reading. Fields and slots are matched only by index, so the
 * order must agree in all three methods.
 */
namespace Proto
{
	using System;
	
	
	public class tagGoldSilverTierGamebleLogData : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public string playerName = string.Empty;
		
		public string itemid = string.Empty;
		
		public uint itemCount;
		
		public uint playerGuid;
		
		public tagGoldSilverTierGamebleLogData()
		{
			this.m_field_size = 4ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			// Type 7 is the code these classes pair with string_value slots, and type 3 is the
			// code they pair with uint32_value slots.
			field.field_type = 7ul;
			field.string_value = string.Empty;
			this.playerName = string.Empty;
			field = this.m_field_list[1];
			field.field_type = 7ul;
			field.string_value = string.Empty;
			this.itemid = string.Empty;
			field = this.m_field_list[2];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.itemCount = 0;
			field = this.m_field_list[3];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.playerGuid = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagGoldSilverTierGamebleLogData>("tagGoldSilverTierGamebleLogData", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].string_value = this.playerName;
			this.m_field_list[1].string_value = this.itemid;
			this.m_field_list[2].uint32_value = this.itemCount;
			this.m_field_list[3].uint32_value = this.playerGuid;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first makes strings the stream does not set come back empty and numbers
			// come back as 0.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.playerName = field.string_value;
			field = this.m_field_list[1];
			this.itemid = field.string_value;
			field = this.m_field_list[2];
			this.itemCount = field.uint32_value;
			field = this.m_field_list[3];
			this.playerGuid = field.uint32_value;
		}
	}
}
