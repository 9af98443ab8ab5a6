/*
 * A pooled record of 25 values describing one player entry, used as the element type of the lists
 * in UserProto012002, UserProto012012 and UserProto012016. Members map to fixed slot indexes 0 to
 * 24 in declaration order. reset clears both members and slots, Serialize copies members into
 * slots before writing, and Deserialize resets, reads, and copies the slots back. The two bool
 * members have no bool slot value of their own and travel through int32_value as 1 or 0.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 单个罗伊数据
	///
	public class tagProtoSingleFriendData: ProtoMessage, IObjectInPool
	{
		public ulong friendUid = 0;//!< 罗伊玩家id
		/// <summary>
		/// Stored in slot 1 as an integer; see the conversions in Serialize and Deserialize.
		/// </summary>
		public bool online = false;//!< 是否在线
		public string friendName = string.Empty;//!< 名字
		public uint combat = 0;//!< 战力
		public uint playerLevel = 0;//!< 等级
		public uint carrer = 0;//!< 职业
		public uint intimate = 0;//!< 亲密度
		public string guildName = string.Empty;//!< 公会名字
		/// <summary>
		/// VIP is the one signed integer among these members and uses int32_value in slot 8.
		/// </summary>
		public int VIP = 0;//!< vip等级
		/// <summary>
		/// Kept as a raw uint32 from slot 9; no unit or conversion is applied in this class.
		/// </summary>
		public uint offlineTime = 0;//!< 离线时间
		public uint zzLevel = 0;//!< 转职等级
		public uint weaponID = 0;//!< 武器皮肤
		public uint fashionID = 0;//!< 衣服皮肤
		public uint wingID = 0;//!< 翅膀皮肤
		public uint mountID = 0;//!< 坐骑皮肤
		public uint titleID = 0;//!< 称号皮肤
		public uint clothesID = 0;//!< 变身皮肤
		public uint fashionWeaponID = 0;//!< 时装皮肤
		public uint talismanID = 0;//!< 法宝皮肤
		public uint cloakID = 0;//!< 斗气衣皮肤
		public uint godWeaponID = 0;//!< 神兵皮肤
		/// <summary>
		/// photoID, coupleGuid and coupleName occupy slots 21 to 23, after the run of uint32 values
		/// in slots 9 to 20.
		/// </summary>
		public ulong photoID = 0;//!< 头像
		public ulong coupleGuid = 0;//!< 结婚CoupleID
		public string coupleName = string.Empty;//!< 配偶名称
		public bool isRobotOnline = false;//!< 机器人是否在线

		public tagProtoSingleFriendData()
		{
			// Must equal the number of slots used below, indexes 0 through 24, and is set before
			// init_fields runs.
			m_field_size = 25;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			// Each block resets one slot's type code and value together with the matching member,
			// so a pooled record comes back with no values from its previous use.
			ProtoField field = m_field_list[0];
			field.field_type = 4;//!< .proto type is uint64
			field.uint64_value = 0;
			this.friendUid = 0;
			// The bool slot is cleared through int32_value, matching how Serialize and Deserialize
			// store it.
			field = m_field_list[1];
			field.field_type = 10;//!< .proto type is bool
			field.int32_value = 0;
			this.online = false;
			// Strings reset to string.Empty rather than null.
			field = m_field_list[2];
			field.field_type = 7;//!< .proto type is string
			field.string_value = string.Empty;
			this.friendName = string.Empty;
			field = m_field_list[3];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.combat = 0;
			field = m_field_list[4];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.playerLevel = 0;
			field = m_field_list[5];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.carrer = 0;
			field = m_field_list[6];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.intimate = 0;
			field = m_field_list[7];
			field.field_type = 7;//!< .proto type is string
			field.string_value = string.Empty;
			this.guildName = string.Empty;
			field = m_field_list[8];
			field.field_type = 1;//!< .proto type is int32
			field.int32_value = 0;
			this.VIP = 0;
			field = m_field_list[9];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.offlineTime = 0;
			field = m_field_list[10];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.zzLevel = 0;
			// Slots 11 through 20 are all uint32 values and differ only in which member they feed.
			field = m_field_list[11];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.weaponID = 0;
			field = m_field_list[12];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.fashionID = 0;
			field = m_field_list[13];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.wingID = 0;
			field = m_field_list[14];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.mountID = 0;
			field = m_field_list[15];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.titleID = 0;
			field = m_field_list[16];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.clothesID = 0;
			field = m_field_list[17];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.fashionWeaponID = 0;
			field = m_field_list[18];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.talismanID = 0;
			field = m_field_list[19];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.cloakID = 0;
			field = m_field_list[20];
			field.field_type = 3;//!< .proto type is uint32
			field.uint32_value = 0;
			this.godWeaponID = 0;
			field = m_field_list[21];
			field.field_type = 4;//!< .proto type is uint64
			field.uint64_value = 0;
			this.photoID = 0;
			field = m_field_list[22];
			field.field_type = 4;//!< .proto type is uint64
			field.uint64_value = 0;
			this.coupleGuid = 0;
			field = m_field_list[23];
			field.field_type = 7;//!< .proto type is string
			field.string_value = string.Empty;
			this.coupleName = string.Empty;
			// Slot 24 is the last; its bool uses the same int32_value encoding as slot 1.
			field = m_field_list[24];
			field.field_type = 10;//!< .proto type is bool
			field.int32_value = 0;
			this.isRobotOnline = false;
		}
		
		/// <summary>
		/// Returns the record to the factory pool under its class name; the owning list messages
		/// call this from their reset.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagProtoSingleFriendData", this);
		}

		/// <summary>
		/// Every member is copied into its slot before serialize_stream, so changes made to the
		/// members after an earlier Deserialize are what get written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = friendUid;
			// true is written as 1 and false as 0.
			m_field_list[1].int32_value = online ? 1 : 0;
			m_field_list[2].string_value = friendName;
			m_field_list[3].uint32_value = combat;
			m_field_list[4].uint32_value = playerLevel;
			m_field_list[5].uint32_value = carrer;
			m_field_list[6].uint32_value = intimate;
			m_field_list[7].string_value = guildName;
			m_field_list[8].int32_value = VIP;
			m_field_list[9].uint32_value = offlineTime;
			m_field_list[10].uint32_value = zzLevel;
			m_field_list[11].uint32_value = weaponID;
			m_field_list[12].uint32_value = fashionID;
			m_field_list[13].uint32_value = wingID;
			m_field_list[14].uint32_value = mountID;
			m_field_list[15].uint32_value = titleID;
			m_field_list[16].uint32_value = clothesID;
			m_field_list[17].uint32_value = fashionWeaponID;
			m_field_list[18].uint32_value = talismanID;
			m_field_list[19].uint32_value = cloakID;
			m_field_list[20].uint32_value = godWeaponID;
			m_field_list[21].uint64_value = photoID;
			m_field_list[22].uint64_value = coupleGuid;
			m_field_list[23].string_value = coupleName;
			m_field_list[24].int32_value = isRobotOnline ? 1 : 0;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset first puts every slot back to zero or an empty string before the stream is
			// read.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			this.friendUid = field.uint64_value;

			field = m_field_list[1];
			// Any nonzero value reads as true, so a slot holding 2 also gives online = true.
			this.online = field.int32_value != 0;

			field = m_field_list[2];
			this.friendName = field.string_value;

			field = m_field_list[3];
			this.combat = field.uint32_value;

			field = m_field_list[4];
			this.playerLevel = field.uint32_value;

			field = m_field_list[5];
			this.carrer = field.uint32_value;

			field = m_field_list[6];
			this.intimate = field.uint32_value;

			field = m_field_list[7];
			this.guildName = field.string_value;

			field = m_field_list[8];
			this.VIP = field.int32_value;

			field = m_field_list[9];
			this.offlineTime = field.uint32_value;

			field = m_field_list[10];
			this.zzLevel = field.uint32_value;

			field = m_field_list[11];
			this.weaponID = field.uint32_value;

			field = m_field_list[12];
			this.fashionID = field.uint32_value;

			field = m_field_list[13];
			this.wingID = field.uint32_value;

			field = m_field_list[14];
			this.mountID = field.uint32_value;

			field = m_field_list[15];
			this.titleID = field.uint32_value;

			field = m_field_list[16];
			this.clothesID = field.uint32_value;

			field = m_field_list[17];
			this.fashionWeaponID = field.uint32_value;

			field = m_field_list[18];
			this.talismanID = field.uint32_value;

			field = m_field_list[19];
			this.cloakID = field.uint32_value;

			field = m_field_list[20];
			this.godWeaponID = field.uint32_value;

			field = m_field_list[21];
			this.photoID = field.uint64_value;

			field = m_field_list[22];
			this.coupleGuid = field.uint64_value;

			field = m_field_list[23];
			this.coupleName = field.string_value;

			field = m_field_list[24];
			// Same rule as online: nonzero means true.
			this.isRobotOnline = field.int32_value != 0;
		}
	}
}
