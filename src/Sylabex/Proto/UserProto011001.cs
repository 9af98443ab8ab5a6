/*
 * A message with no fields: the slot count is 0, reset has nothing to clear, and Serialize and
 * Deserialize only call the base stream routines.
 */
#pragma warning disable 414
using System;

namespace Proto
{
	public class UserProto011001 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public UserProto011001()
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
			ProtoFactory.Instance().recycle_instance<UserProto011001>("UserProto011001", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
		}
	}

}
