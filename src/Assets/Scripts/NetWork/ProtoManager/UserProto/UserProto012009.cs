/*
 * A request with zero fields: constructing it sizes nothing, and reading or writing it goes only
 * through the base serialize_stream and unserialize_stream calls.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 玩家请求自身的好友申请列表
	///
	public class UserProto012009: ProtoMessage, IObjectInPool
	{
		public UserProto012009()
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
			ProtoFactory.Instance().recycle_instance("UserProto012009", this);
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
