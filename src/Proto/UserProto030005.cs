/*
 * Carries no values: m_field_size is 0, reset does nothing, and Serialize and Deserialize only
 * call serialize_stream and unserialize_stream, leaving nothing to copy.
 */
using System;

namespace Proto
{
	public class UserProto030005 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UserProto030005()
		{
			this.m_field_size = 0uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto030005>("UserProto030005", this);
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
