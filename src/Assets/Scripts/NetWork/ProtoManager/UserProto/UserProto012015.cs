/*
 * A message without fields: m_field_size is zero, so Serialize and Deserialize reduce to the base
 * stream calls. Dispose recycles the instance under its class name.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 玩家请求自身黑名单列表
	///
	public class UserProto012015: ProtoMessage, IObjectInPool
	{
		public UserProto012015()
		{
			m_field_size = 0;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012015", this);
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
