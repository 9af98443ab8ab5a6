/*
 * Carries no fields: m_field_size is 0, and reset does nothing. Serialize and Deserialize only
 * call serialize_stream and unserialize_stream, with no field copying before or after. Dispose
 * still returns it to the pool.
 */
using System;

namespace Proto
{
	public class UserProto001153 : ProtoMessage, IDisposable, IObjectInPool
	{
	
		public UserProto001153 () : base()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
	
		public void reset()
		{
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001153", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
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
		}
	}
}
