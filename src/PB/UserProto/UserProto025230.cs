/*
 * Pooled message carrying one uint32, bonusIndex, in slot 0. reset zeroes both the slot and the
 * field. Serialize copies the field into the slot before serialize_stream, and Deserialize reads
 * the slot back after a reset.
 */
namespace Proto
{
	using System;
	
	
	public class UserProto025230 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public uint bonusIndex;
		
		public UserProto025230()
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
			this.bonusIndex = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025230>("UserProto025230", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.bonusIndex;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a stream that does not set this slot yields a bonusIndex of 0.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.bonusIndex = field.uint32_value;
		}
	}
}
