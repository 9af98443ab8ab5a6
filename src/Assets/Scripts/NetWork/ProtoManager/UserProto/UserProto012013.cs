/*
 * Sends or receives one uint64 player id in field slot 0. Serialize copies friendUid into the slot
 * before writing. Deserialize zeroes both the slot and the member through reset, reads the stream,
 * and then copies the slot back into friendUid.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 玩家请求接受好友申请
	///
	public class UserProto012013: ProtoMessage, IObjectInPool
	{
		public ulong friendUid = 0;//!< 对象玩家Uid

		public UserProto012013()
		{
			m_field_size = 1;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 4;//!< .proto type is uint64
			field.uint64_value = 0;
			this.friendUid = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012013", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = friendUid;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			this.friendUid = field.uint64_value;
		}
	}
}
