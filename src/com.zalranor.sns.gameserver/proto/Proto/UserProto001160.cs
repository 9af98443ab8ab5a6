/*
 * Holds one unsigned 32-bit message id in slot 0, copied into uint32_value before serialize_stream
 * and read back after Deserialize has reset the slot to 0 and run unserialize_stream. It has the
 * same type as tagSinglePlayerMessageData.msgGuid, so the id can be passed across unchanged.
 */
using System;

namespace Proto
{
	public class UserProto001160 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 要删除的消息Guid	int	消息Guid	
		public uint msgGuid = 0;
	
		public UserProto001160 () : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.msgGuid = 0;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001160", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.msgGuid;
			// serialize to stream
			serialize_stream(stream);
	
		}
	
		public override void Deserialize(ProtoReaderStream stream)
		{
			// fields reset
			reset();
	
			// unserialize from stream
			unserialize_stream(stream);
	
			// participate the fileds.
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			this.msgGuid = proto_field.uint32_value;
	
		}
	}
}
