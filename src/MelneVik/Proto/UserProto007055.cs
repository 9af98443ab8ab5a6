/*
 * A message with no payload fields: the constructor sets a field count of zero before init_fields,
 * so Serialize and Deserialize only run the base stream routines.
 */
using System;

namespace Proto
{
	// 定义 请求可升华神殿数据
	public class UserProto007055 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto007055()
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
			// Dispose hands this instance to the factory's recycle_instance, keyed by the class
			// name string.
			ProtoFactory.Instance().recycle_instance("UserProto007055", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
		}
	}
}
