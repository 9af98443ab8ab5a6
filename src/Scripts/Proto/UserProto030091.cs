/*
 * An empty message with zero slots. Reset has nothing to clear, and Serialize and Deserialize only
 * call the base stream routines, so it carries no values.
 */
using System;

namespace Proto
{
	public class UserProto030091 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public UserProto030091 () 
		{
			m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField pf;
			int index=0;
		}

		public void Dispose()
		{
			// It is still returned to the pool under its class name.
			ProtoFactory.Instance().recycle_instance("UserProto030091",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
		}
	}
}
