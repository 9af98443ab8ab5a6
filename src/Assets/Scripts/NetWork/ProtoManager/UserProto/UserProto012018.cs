/*
 * Carries a uint64 player id in slot 0 and a uint32 type in slot 1. reset zeroes each member
 * together with its slot, Serialize copies the members in, and Deserialize copies them back out.
 * Each member's index must therefore match across all three methods.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 玩家将对象移出黑名单
	///
	public class UserProto012018: ProtoMessage, IObjectInPool
	{
		public ulong playerUid = 0;//!< 玩家Uid
		/// <summary>
		/// Travels as a raw uint32 with no range check in this class.
		/// </summary>
		public uint type = 0;

		public UserProto012018()
		{
			m_field_size = 2;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 4;//!< .proto type is uint64
			field.uint64_value = 0;
			this.playerUid = 0;
			field = m_field_list[1];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012018", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = playerUid;
			m_field_list[1].uint32_value = type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			this.playerUid = field.uint64_value;

			field = m_field_list[1];
			this.type = field.uint32_value;
		}
	}
}
