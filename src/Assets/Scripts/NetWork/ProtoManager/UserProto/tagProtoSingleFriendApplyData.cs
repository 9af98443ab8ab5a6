/*
 * A pooled record of nine scalar values, used as the element type of the applicant lists in
 * UserProto012004 and UserProto012010 and as the single nested value of UserProto012008. Each
 * member owns a fixed slot index from 0 to 8. reset zeroes member and slot together, and Serialize
 * copies members into slots. Deserialize resets, reads the stream, then copies the slots back into
 * the members.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 好友申请数据
	///
	public class tagProtoSingleFriendApplyData: ProtoMessage, IObjectInPool
	{
		public ulong applyUID = 0;//!< 申请ID
		public string applyName = string.Empty;//!< 名字
		public uint combat = 0;//!< 战力
		public uint playerLevel = 0;//!< 等级
		public uint carrer = 0;//!< 职业
		public int VIP = 0;//!< vip等级
		public string guildName = string.Empty;//!< 公会名字
		public uint zzLevel = 0;//!< 转职等级
		public ulong photoID = 0;//!< 头像ID

		public tagProtoSingleFriendApplyData()
		{
			// Must equal the number of slots indexed below. Adding a member means raising this
			// count and extending reset, Serialize and Deserialize at the same index.
			m_field_size = 9;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 4;//!< .proto type is uint64
			field.uint64_value = 0;
			this.applyUID = 0;
			field = m_field_list[1];
			field.field_type = 7;//!< .proto type is string
			field.string_value = string.Empty;
			this.applyName = string.Empty;
			field = m_field_list[2];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.combat = 0;
			field = m_field_list[3];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.playerLevel = 0;
			field = m_field_list[4];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.carrer = 0;
			// VIP is the only signed value here, so it is read and written through int32_value
			// rather than uint32_value.
			field = m_field_list[5];
			field.field_type = 1;//!< .proto type is int32
			field.int32_value = 0;
			this.VIP = 0;
			field = m_field_list[6];
			field.field_type = 7;//!< .proto type is string
			field.string_value = string.Empty;
			this.guildName = string.Empty;
			field = m_field_list[7];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.zzLevel = 0;
			field = m_field_list[8];
			field.field_type = 4;//!< .proto type is uint64
			field.uint64_value = 0;
			this.photoID = 0;
		}
		
		/// <summary>
		/// Returns this record to the factory pool under its own class name; the owning list
		/// messages call this from their reset.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagProtoSingleFriendApplyData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = applyUID;
			m_field_list[1].string_value = applyName;
			m_field_list[2].uint32_value = combat;
			m_field_list[3].uint32_value = playerLevel;
			m_field_list[4].uint32_value = carrer;
			m_field_list[5].int32_value = VIP;
			m_field_list[6].string_value = guildName;
			m_field_list[7].uint32_value = zzLevel;
			m_field_list[8].uint64_value = photoID;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first so every slot starts from zero or an empty string before
			// unserialize_stream fills it.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			this.applyUID = field.uint64_value;

			field = m_field_list[1];
			this.applyName = field.string_value;

			field = m_field_list[2];
			this.combat = field.uint32_value;

			field = m_field_list[3];
			this.playerLevel = field.uint32_value;

			field = m_field_list[4];
			this.carrer = field.uint32_value;

			field = m_field_list[5];
			this.VIP = field.int32_value;

			field = m_field_list[6];
			this.guildName = field.string_value;

			field = m_field_list[7];
			this.zzLevel = field.uint32_value;

			field = m_field_list[8];
			this.photoID = field.uint64_value;
		}
	}
}
