/*
 * Pooled message carrying one uint32, bonusLevel, in slot 0. reset zeroes the slot and the field.
 * Serialize copies the field into the slot before serialize_stream, and Deserialize copies it back
 * after resetting and reading.
 */
namespace Proto
{
	using System;
	
	
	public class UserProto025234 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public uint bonusLevel;
		
		public UserProto025234()
		{
			this.m_field_size = 1ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.bonusLevel = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025234>("UserProto025234", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.bonusLevel;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Because reset runs first, a stream that leaves the slot untouched gives a bonusLevel
			// of 0.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.bonusLevel = field.uint32_value;
		}
	}
}
