/*
 * A fieldless message: with m_field_size at zero, reset has nothing to clear, and Serialize and
 * Deserialize only call the shared base stream routines, so the body carries no values.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 玩家请求罗伊信息，系统数据（从服务器索引）
	///
	public class UserProto012001: ProtoMessage, IObjectInPool
	{
		public UserProto012001()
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
			ProtoFactory.Instance().recycle_instance("UserProto012001", this);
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
