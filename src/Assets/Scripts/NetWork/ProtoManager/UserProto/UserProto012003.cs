/*
 * Has no payload fields: the field count is zero, so Serialize and Deserialize do nothing beyond
 * the base stream calls. Dispose returns the object to the factory pool under its class name.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 玩家请求好友推荐列表
	///
	public class UserProto012003: ProtoMessage, IObjectInPool
	{
		public UserProto012003()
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
			ProtoFactory.Instance().recycle_instance("UserProto012003", this);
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
