/*
 * Defines a message with no fields of its own: the constructor sets the field count to zero before
 * init_fields and reset, and Serialize and Deserialize pass straight to the base stream routines.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 请求邮件索引
	///
	public class UserProto011011: ProtoMessage, IObjectInPool
	{
		public UserProto011011()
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
			ProtoFactory.Instance().recycle_instance("UserProto011011", this);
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
