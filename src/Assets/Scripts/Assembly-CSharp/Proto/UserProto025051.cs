/*
 * A message with no fields: m_field_size is 0 and reset has nothing to clear, so Serialize and
 * Deserialize only run the base stream routines. Dispose hands the object to ProtoFactory's
 * recycle_instance.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025051 : ProtoMessage , IDisposable, IObjectInPool {
		

		public UserProto025051()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		
		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025051>("UserProto025051", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
		}
}
}
