/*
 * Carries one unsigned 64-bit value, exp, in slot 0's uint64_value. Serialize copies it in before
 * serialize_stream. Deserialize resets the slot to 0, runs unserialize_stream and copies it out,
 * so the full 64-bit range is kept without narrowing. Dispose recycles through ProtoFactory.
 */
using System;

namespace Proto
{
	public class UserProto001172 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 经验	long	当前属性点加上经验值	
		public ulong exp = 0;
	
		public UserProto001172 () : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 4;
			proto_field.uint64_value = 0;
			this.exp = 0;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001172", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = this.exp;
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
			this.exp = proto_field.uint64_value;
	
		}
	}
}
