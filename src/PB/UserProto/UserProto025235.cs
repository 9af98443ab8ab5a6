/*
 * Pooled message with no fields. m_field_size is 0, so reset has nothing to clear, and Serialize
 * and Deserialize only run the base stream routines over zero slots.
 */
namespace Proto
{
	using System;
	
	
	public class UserProto025235 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public UserProto025235()
		{
			this.m_field_size = 0ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025235>("UserProto025235", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
		}
	}
}
