using System;
using Proto;

namespace Proto
{
	//system start
	public class UserProto025021 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto025021()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		/// <summary>
		/// system reset
		/// </summary>
		public void reset()
		{
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025021", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
		}
		//user code start

		//user code end
	}
	//system end
}
