/*
 * Declares UserProto023001, a pooled message with no fields whose reset does nothing and whose
 * Serialize and Deserialize only call the base stream routines.
 */
using System;

namespace Proto
{
	public class UserProto023001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UserProto023001()
		{
			this.m_field_size = (ulong)0;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto023001", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
		}
	}
}
