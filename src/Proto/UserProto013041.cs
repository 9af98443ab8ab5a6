/*
 * Message with no fields: the field count is zero and reset has nothing to clear. Serialize and
 * Deserialize go straight to the base stream routines, and Dispose returns the instance to the
 * factory pool.
 */
using System;
namespace Proto
{
	public class UserProto013041 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto013041()
		{
			m_field_size = 0uL;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013041>("UserProto013041", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
		}
	}
}
