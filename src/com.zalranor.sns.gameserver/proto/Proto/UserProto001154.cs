/*
 * Holds one unsigned 32-bit time value in slot 0. Serialize copies it into uint32_value before
 * serialize_stream. Deserialize zeroes the slot via reset, runs unserialize_stream and copies the
 * slot back, so a value the stream does not set reads as 0. Dispose recycles through ProtoFactory.
 */
using System;

namespace Proto
{
	public class UserProto001154 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 上一次修改昵称的时间	int	大于param1表示可以修改昵称.	
		public uint lastRoleNameChangedTime = 0;
	
		public UserProto001154 () : base()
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
			this.lastRoleNameChangedTime = 0;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001154", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.lastRoleNameChangedTime;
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
			this.lastRoleNameChangedTime = proto_field.uint32_value;
	
		}
	}
}
