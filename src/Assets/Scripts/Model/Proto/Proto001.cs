/*
 * Defines pooled message classes that each mirror their public fields into an indexed list of
 * ProtoField slots held by ProtoMessage. Each constructor sets m_field_size, calls init_fields and
 * then reset, which stamps each slot with its type code and zeroes both the slot and the matching
 * public field. Serialize copies the public fields into their slots by index and then calls
 * serialize_stream. Deserialize calls reset, then unserialize_stream, then copies slot values back
 * out. A field's slot index is its position in the message, so reset, Serialize and Deserialize
 * must agree on it, and Dispose hands the instance back to ProtoFactory under its class-name key.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// 1020
//玩家其它面板需要的数据
namespace Proto
{
/// <summary>
/// Carries 53 values in slots 0 to 52, in declaration order. The public fields are the working
/// copy, and m_field_list is only filled or read around the stream calls.
/// </summary>
public class UserProto001020 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Slot 0; each following field takes the next slot. Inserting a field in the middle shifts
	/// every later index in reset, Serialize and Deserialize, and m_field_size must grow by one.
	/// </summary>
	public UInt64 plrGuid;
	public UInt64 guildGuid;
	public string guildName = string.Empty;
	public UInt32 guildRank;
	public UInt64 coupleGuid;
	public string coupleName = string.Empty;
	public UInt64 coins;
	public UInt32 bindCashs;
	public UInt32 cashs;
	public UInt64 curExp;
	public UInt32 ack;
	public UInt32 def;
	public UInt32 critical;
	public UInt32 tough;
	public UInt32 hit;
	public UInt32 dodge;
	public UInt32 fightPower;
	/// <summary>
	/// The only signed field in this message. Its slot uses type code 1 with int32_value instead of
	/// the uint32_value slot used by the other 32-bit fields.
	/// </summary>
	public Int32 vipLevel;
	public UInt32 bestPrivilegeID;
	public UInt32 curHPPoolValue;
	public UInt32 lastUseHPPoolTime;
	public UInt32 curWorldLevel;
	public UInt32 curAttackMode;
	public UInt32 curJumpVita;
	public UInt32 godCareerLevel;
	public UInt64 tokenMoneyZhanGong;
	public UInt64 tokenMoneyHonor;
	public UInt64 tokenMoneyJingXue;
	public UInt64 tokenMoneyStarPower;
	public UInt64 tokenMoneyArenaHonor;
	public UInt64 tokenMoneyShengeEssence;
	public UInt64 tokenMoneyShengeChip;
	public UInt64 tokenMoneyItemGambleScore;
	public UInt32 redNameExpireTime;
	public UInt32 redNamePKValue;
	public UInt32 pojia;
	public UInt32 zzLevel;
	public UInt32 curAgnerValue;
	public UInt32 curFaceValue;
	public UInt64 photoID;
	public UInt32 holyAck;
	public UInt32 holyDef;
	public UInt64 maxHp;
	public UInt64 tokenMoneyShenhunDust;
	public UInt64 tokenMoneyPartnerFashionChips;
	public UInt32 pvpDmgAddtion;
	public UInt32 pvpDmgReduceAddtion;
	public UInt64 tokenMoneyElementaryShengqiEssence;
	public UInt64 tokenMoneyIntermediateShengqiEssence;
	public UInt64 tokenMoneyHighShengqiEssence;
	public UInt32 plrCharmValue;
	public UInt64 tokenMoneyShengqiGambleScore;
	public UInt64 tokenMoneyDianfengGambleScore;

	/// <summary>
	/// m_field_size is set before init_fields is called. reset comes last because it indexes
	/// m_field_list entries 0 to 52 directly.
	/// </summary>
	public UserProto001020() {
		m_field_size = 53;
		init_fields();
		reset();
	}

	/// <summary>
	/// Pairs each type code with the value member it zeroes: 4 with uint64_value, 3 with
	/// uint32_value, 7 with string_value and 1 with int32_value, the same pairing every class here
	/// uses. Strings go to string.Empty rather than null on both the slot and the field.
	/// </summary>
	public void reset() {
		// ProtoField can hold null, so it is a class and temp refers to the list entry itself;
		// setting temp's members changes the slot in place.
		ProtoField temp = m_field_list[0];
		temp.field_type = 4;
		temp.uint64_value = 0;
		plrGuid = 0;
		temp = m_field_list[1];
		temp.field_type = 4;
		temp.uint64_value = 0;
		guildGuid = 0;
		temp = m_field_list[2];
		temp.field_type = 7;
		temp.string_value = string.Empty;
		guildName = string.Empty;
		temp = m_field_list[3];
		temp.field_type = 3;
		temp.uint32_value = 0;
		guildRank = 0;
		temp = m_field_list[4];
		temp.field_type = 4;
		temp.uint64_value = 0;
		coupleGuid = 0;
		temp = m_field_list[5];
		temp.field_type = 7;
		temp.string_value = string.Empty;
		coupleName = string.Empty;
		temp = m_field_list[6];
		temp.field_type = 4;
		temp.uint64_value = 0;
		coins = 0;
		temp = m_field_list[7];
		temp.field_type = 3;
		temp.uint32_value = 0;
		bindCashs = 0;
		temp = m_field_list[8];
		temp.field_type = 3;
		temp.uint32_value = 0;
		cashs = 0;
		temp = m_field_list[9];
		temp.field_type = 4;
		temp.uint64_value = 0;
		curExp = 0;
		temp = m_field_list[10];
		temp.field_type = 3;
		temp.uint32_value = 0;
		ack = 0;
		temp = m_field_list[11];
		temp.field_type = 3;
		temp.uint32_value = 0;
		def = 0;
		temp = m_field_list[12];
		temp.field_type = 3;
		temp.uint32_value = 0;
		critical = 0;
		temp = m_field_list[13];
		temp.field_type = 3;
		temp.uint32_value = 0;
		tough = 0;
		temp = m_field_list[14];
		temp.field_type = 3;
		temp.uint32_value = 0;
		hit = 0;
		temp = m_field_list[15];
		temp.field_type = 3;
		temp.uint32_value = 0;
		dodge = 0;
		temp = m_field_list[16];
		temp.field_type = 3;
		temp.uint32_value = 0;
		fightPower = 0;
		temp = m_field_list[17];
		temp.field_type = 1;
		temp.int32_value = 0;
		vipLevel = 0;
		temp = m_field_list[18];
		temp.field_type = 3;
		temp.uint32_value = 0;
		bestPrivilegeID = 0;
		temp = m_field_list[19];
		temp.field_type = 3;
		temp.uint32_value = 0;
		curHPPoolValue = 0;
		temp = m_field_list[20];
		temp.field_type = 3;
		temp.uint32_value = 0;
		lastUseHPPoolTime = 0;
		temp = m_field_list[21];
		temp.field_type = 3;
		temp.uint32_value = 0;
		curWorldLevel = 0;
		temp = m_field_list[22];
		temp.field_type = 3;
		temp.uint32_value = 0;
		curAttackMode = 0;
		temp = m_field_list[23];
		temp.field_type = 3;
		temp.uint32_value = 0;
		curJumpVita = 0;
		temp = m_field_list[24];
		temp.field_type = 3;
		temp.uint32_value = 0;
		godCareerLevel = 0;
		temp = m_field_list[25];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyZhanGong = 0;
		temp = m_field_list[26];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyHonor = 0;
		temp = m_field_list[27];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyJingXue = 0;
		temp = m_field_list[28];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyStarPower = 0;
		temp = m_field_list[29];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyArenaHonor = 0;
		temp = m_field_list[30];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyShengeEssence = 0;
		temp = m_field_list[31];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyShengeChip = 0;
		temp = m_field_list[32];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyItemGambleScore = 0;
		temp = m_field_list[33];
		temp.field_type = 3;
		temp.uint32_value = 0;
		redNameExpireTime = 0;
		temp = m_field_list[34];
		temp.field_type = 3;
		temp.uint32_value = 0;
		redNamePKValue = 0;
		temp = m_field_list[35];
		temp.field_type = 3;
		temp.uint32_value = 0;
		pojia = 0;
		temp = m_field_list[36];
		temp.field_type = 3;
		temp.uint32_value = 0;
		zzLevel = 0;
		temp = m_field_list[37];
		temp.field_type = 3;
		temp.uint32_value = 0;
		curAgnerValue = 0;
		temp = m_field_list[38];
		temp.field_type = 3;
		temp.uint32_value = 0;
		curFaceValue = 0;
		temp = m_field_list[39];
		temp.field_type = 4;
		temp.uint64_value = 0;
		photoID = 0;
		temp = m_field_list[40];
		temp.field_type = 3;
		temp.uint32_value = 0;
		holyAck = 0;
		temp = m_field_list[41];
		temp.field_type = 3;
		temp.uint32_value = 0;
		holyDef = 0;
		temp = m_field_list[42];
		temp.field_type = 4;
		temp.uint64_value = 0;
		maxHp = 0;
		temp = m_field_list[43];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyShenhunDust = 0;
		temp = m_field_list[44];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyPartnerFashionChips = 0;
		temp = m_field_list[45];
		temp.field_type = 3;
		temp.uint32_value = 0;
		pvpDmgAddtion = 0;
		temp = m_field_list[46];
		temp.field_type = 3;
		temp.uint32_value = 0;
		pvpDmgReduceAddtion = 0;
		temp = m_field_list[47];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyElementaryShengqiEssence = 0;
		temp = m_field_list[48];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyIntermediateShengqiEssence = 0;
		temp = m_field_list[49];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyHighShengqiEssence = 0;
		temp = m_field_list[50];
		temp.field_type = 3;
		temp.uint32_value = 0;
		plrCharmValue = 0;
		temp = m_field_list[51];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyShengqiGambleScore = 0;
		temp = m_field_list[52];
		temp.field_type = 4;
		temp.uint64_value = 0;
		tokenMoneyDianfengGambleScore = 0;
	}

	/// <summary>
	/// Does not clear any field. The instance goes back to ProtoFactory under the literal key
	/// "UserProto001020", so the caller should stop using it after this call.
	/// </summary>
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001020", this);
	}

	/// <summary>
	/// Copies the public fields into the slots just before serialize_stream, so values set after
	/// construction or Deserialize are the ones written. Type codes are not touched here; they stay
	/// as reset left them.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint64_value = plrGuid;
		m_field_list[1].uint64_value = guildGuid;
		m_field_list[2].string_value = guildName;
		m_field_list[3].uint32_value = guildRank;
		m_field_list[4].uint64_value = coupleGuid;
		m_field_list[5].string_value = coupleName;
		m_field_list[6].uint64_value = coins;
		m_field_list[7].uint32_value = bindCashs;
		m_field_list[8].uint32_value = cashs;
		m_field_list[9].uint64_value = curExp;
		m_field_list[10].uint32_value = ack;
		m_field_list[11].uint32_value = def;
		m_field_list[12].uint32_value = critical;
		m_field_list[13].uint32_value = tough;
		m_field_list[14].uint32_value = hit;
		m_field_list[15].uint32_value = dodge;
		m_field_list[16].uint32_value = fightPower;
		m_field_list[17].int32_value = vipLevel;
		m_field_list[18].uint32_value = bestPrivilegeID;
		m_field_list[19].uint32_value = curHPPoolValue;
		m_field_list[20].uint32_value = lastUseHPPoolTime;
		m_field_list[21].uint32_value = curWorldLevel;
		m_field_list[22].uint32_value = curAttackMode;
		m_field_list[23].uint32_value = curJumpVita;
		m_field_list[24].uint32_value = godCareerLevel;
		m_field_list[25].uint64_value = tokenMoneyZhanGong;
		m_field_list[26].uint64_value = tokenMoneyHonor;
		m_field_list[27].uint64_value = tokenMoneyJingXue;
		m_field_list[28].uint64_value = tokenMoneyStarPower;
		m_field_list[29].uint64_value = tokenMoneyArenaHonor;
		m_field_list[30].uint64_value = tokenMoneyShengeEssence;
		m_field_list[31].uint64_value = tokenMoneyShengeChip;
		m_field_list[32].uint64_value = tokenMoneyItemGambleScore;
		m_field_list[33].uint32_value = redNameExpireTime;
		m_field_list[34].uint32_value = redNamePKValue;
		m_field_list[35].uint32_value = pojia;
		m_field_list[36].uint32_value = zzLevel;
		m_field_list[37].uint32_value = curAgnerValue;
		m_field_list[38].uint32_value = curFaceValue;
		m_field_list[39].uint64_value = photoID;
		m_field_list[40].uint32_value = holyAck;
		m_field_list[41].uint32_value = holyDef;
		m_field_list[42].uint64_value = maxHp;
		m_field_list[43].uint64_value = tokenMoneyShenhunDust;
		m_field_list[44].uint64_value = tokenMoneyPartnerFashionChips;
		m_field_list[45].uint32_value = pvpDmgAddtion;
		m_field_list[46].uint32_value = pvpDmgReduceAddtion;
		m_field_list[47].uint64_value = tokenMoneyElementaryShengqiEssence;
		m_field_list[48].uint64_value = tokenMoneyIntermediateShengqiEssence;
		m_field_list[49].uint64_value = tokenMoneyHighShengqiEssence;
		m_field_list[50].uint32_value = plrCharmValue;
		m_field_list[51].uint64_value = tokenMoneyShengqiGambleScore;
		m_field_list[52].uint64_value = tokenMoneyDianfengGambleScore;
		// Runs only after all 53 slots are filled. Calling it earlier would write the values left
		// by the last reset or Deserialize.
		serialize_stream(stream);
	}

	/// <summary>
	/// Resets first so each slot starts from its type code and a zero value, lets the stream fill
	/// the slots, and then copies the slot values into the public fields.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		// A field the stream leaves untouched therefore ends as 0 or string.Empty instead of
		// keeping a value from the instance's earlier use.
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		temp = m_field_list[0];
		plrGuid = temp.uint64_value;
		temp = m_field_list[1];
		guildGuid = temp.uint64_value;
		temp = m_field_list[2];
		guildName = temp.string_value;
		temp = m_field_list[3];
		guildRank = temp.uint32_value;
		temp = m_field_list[4];
		coupleGuid = temp.uint64_value;
		temp = m_field_list[5];
		coupleName = temp.string_value;
		temp = m_field_list[6];
		coins = temp.uint64_value;
		temp = m_field_list[7];
		bindCashs = temp.uint32_value;
		temp = m_field_list[8];
		cashs = temp.uint32_value;
		temp = m_field_list[9];
		curExp = temp.uint64_value;
		temp = m_field_list[10];
		ack = temp.uint32_value;
		temp = m_field_list[11];
		def = temp.uint32_value;
		temp = m_field_list[12];
		critical = temp.uint32_value;
		temp = m_field_list[13];
		tough = temp.uint32_value;
		temp = m_field_list[14];
		hit = temp.uint32_value;
		temp = m_field_list[15];
		dodge = temp.uint32_value;
		temp = m_field_list[16];
		fightPower = temp.uint32_value;
		temp = m_field_list[17];
		vipLevel = temp.int32_value;
		temp = m_field_list[18];
		bestPrivilegeID = temp.uint32_value;
		temp = m_field_list[19];
		curHPPoolValue = temp.uint32_value;
		temp = m_field_list[20];
		lastUseHPPoolTime = temp.uint32_value;
		temp = m_field_list[21];
		curWorldLevel = temp.uint32_value;
		temp = m_field_list[22];
		curAttackMode = temp.uint32_value;
		temp = m_field_list[23];
		curJumpVita = temp.uint32_value;
		temp = m_field_list[24];
		godCareerLevel = temp.uint32_value;
		temp = m_field_list[25];
		tokenMoneyZhanGong = temp.uint64_value;
		temp = m_field_list[26];
		tokenMoneyHonor = temp.uint64_value;
		temp = m_field_list[27];
		tokenMoneyJingXue = temp.uint64_value;
		temp = m_field_list[28];
		tokenMoneyStarPower = temp.uint64_value;
		temp = m_field_list[29];
		tokenMoneyArenaHonor = temp.uint64_value;
		temp = m_field_list[30];
		tokenMoneyShengeEssence = temp.uint64_value;
		temp = m_field_list[31];
		tokenMoneyShengeChip = temp.uint64_value;
		temp = m_field_list[32];
		tokenMoneyItemGambleScore = temp.uint64_value;
		temp = m_field_list[33];
		redNameExpireTime = temp.uint32_value;
		temp = m_field_list[34];
		redNamePKValue = temp.uint32_value;
		temp = m_field_list[35];
		pojia = temp.uint32_value;
		temp = m_field_list[36];
		zzLevel = temp.uint32_value;
		temp = m_field_list[37];
		curAgnerValue = temp.uint32_value;
		temp = m_field_list[38];
		curFaceValue = temp.uint32_value;
		temp = m_field_list[39];
		photoID = temp.uint64_value;
		temp = m_field_list[40];
		holyAck = temp.uint32_value;
		temp = m_field_list[41];
		holyDef = temp.uint32_value;
		temp = m_field_list[42];
		maxHp = temp.uint64_value;
		temp = m_field_list[43];
		tokenMoneyShenhunDust = temp.uint64_value;
		temp = m_field_list[44];
		tokenMoneyPartnerFashionChips = temp.uint64_value;
		temp = m_field_list[45];
		pvpDmgAddtion = temp.uint32_value;
		temp = m_field_list[46];
		pvpDmgReduceAddtion = temp.uint32_value;
		temp = m_field_list[47];
		tokenMoneyElementaryShengqiEssence = temp.uint64_value;
		temp = m_field_list[48];
		tokenMoneyIntermediateShengqiEssence = temp.uint64_value;
		temp = m_field_list[49];
		tokenMoneyHighShengqiEssence = temp.uint64_value;
		temp = m_field_list[50];
		plrCharmValue = temp.uint32_value;
		temp = m_field_list[51];
		tokenMoneyShengqiGambleScore = temp.uint64_value;
		temp = m_field_list[52];
		tokenMoneyDianfengGambleScore = temp.uint64_value;
	}
};};

// 1021
//请求玩家姓名
namespace Proto
{
/// <summary>
/// Has no fields: m_field_size is 0, reset has nothing to clear, and Serialize and Deserialize only
/// call the base stream routines.
/// </summary>
public class UserProto001021 : ProtoMessage, IDisposable, IObjectInPool
{


	public UserProto001021() {
		m_field_size = 0;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001021", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
	}
};};

// 1022
//玩家属性通知
namespace Proto
{
/// <summary>
/// Carries one list of UInt32 values in slot 0 with type code 103. The slot holds the list object
/// itself rather than a copied value.
/// </summary>
public class UserProto001022 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Created with the instance so reset can clear it and bind it to slot 0.
	/// </summary>
	public System.Collections.Generic.List<UInt32> propValues = new System.Collections.Generic.List<UInt32>();

	public UserProto001022() {
		m_field_size = 1;
		init_fields();
		reset();
	}

	/// <summary>
	/// Clears propValues in place. It then binds propValues to slot 0 if the slot is null, or
	/// clears whatever list the slot refers to. After Deserialize the slot is null, so this
	/// rebinding happens again on the next reset.
	/// </summary>
	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 103;
		propValues.Clear();
		if (null == temp.object_value) {
			temp.object_value = propValues;
		} else {
			(temp.object_value as System.Collections.IList).Clear();
		}
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001022", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		// Rebinds the list on every call because Deserialize leaves slot 0 null. Without this, a
		// Serialize after Deserialize would pass a null slot to serialize_stream.
		m_field_list[0].object_value = propValues;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		temp = m_field_list[0];
		// propValues is replaced by whatever list the stream left in slot 0, so a reference to the
		// old propValues taken before this call may no longer track the message.
		propValues = temp.object_value as System.Collections.Generic.List<UInt32>;
		// Detaching the slot leaves propValues as this message's only handle on the list. The next
		// reset clears propValues and binds it back to the slot.
		temp.object_value = null;
	}
};};

// 1024
//玩家价值类属性通知
namespace Proto
{
/// <summary>
/// Three slots: coins (0, type 4), bindCashs (1, type 3) and cashs (2, type 3), hence m_field_size
/// 3. The same three fields sit in slots 6 to 8 of UserProto001020 with the same types.
/// </summary>
public class UserProto001024 : ProtoMessage, IDisposable, IObjectInPool
{
	public UInt64 coins;
	public UInt32 bindCashs;
	public UInt32 cashs;

	public UserProto001024() {
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 4;
		temp.uint64_value = 0;
		coins = 0;
		temp = m_field_list[1];
		temp.field_type = 3;
		temp.uint32_value = 0;
		bindCashs = 0;
		temp = m_field_list[2];
		temp.field_type = 3;
		temp.uint32_value = 0;
		cashs = 0;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001024", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint64_value = coins;
		m_field_list[1].uint32_value = bindCashs;
		m_field_list[2].uint32_value = cashs;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		temp = m_field_list[0];
		coins = temp.uint64_value;
		temp = m_field_list[1];
		bindCashs = temp.uint32_value;
		temp = m_field_list[2];
		cashs = temp.uint32_value;
	}
};};

// 1026
//玩家经验变化通知
namespace Proto
{
/// <summary>
/// Four slots in declaration order: 64-bit values in slots 0 and 1, then 32-bit values in slots 2
/// and 3.
/// </summary>
public class UserProto001026 : ProtoMessage, IDisposable, IObjectInPool
{
	public UInt64 curExp;
	public UInt64 expAddValue;
	public UInt32 expAddtion;
	public UInt32 expSrcType;

	public UserProto001026() {
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 4;
		temp.uint64_value = 0;
		curExp = 0;
		temp = m_field_list[1];
		temp.field_type = 4;
		temp.uint64_value = 0;
		expAddValue = 0;
		temp = m_field_list[2];
		temp.field_type = 3;
		temp.uint32_value = 0;
		expAddtion = 0;
		temp = m_field_list[3];
		temp.field_type = 3;
		temp.uint32_value = 0;
		expSrcType = 0;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001026", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint64_value = curExp;
		m_field_list[1].uint64_value = expAddValue;
		m_field_list[2].uint32_value = expAddtion;
		m_field_list[3].uint32_value = expSrcType;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		temp = m_field_list[0];
		curExp = temp.uint64_value;
		temp = m_field_list[1];
		expAddValue = temp.uint64_value;
		temp = m_field_list[2];
		expAddtion = temp.uint32_value;
		temp = m_field_list[3];
		expSrcType = temp.uint32_value;
	}
};};

// 1028
//玩家战斗力通知
namespace Proto
{
/// <summary>
/// One 32-bit value in slot 0, typed like fightPower in slot 16 of UserProto001020.
/// </summary>
public class UserProto001028 : ProtoMessage, IDisposable, IObjectInPool
{
	public UInt32 fightPower;

	public UserProto001028() {
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 3;
		temp.uint32_value = 0;
		fightPower = 0;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001028", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = fightPower;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		temp = m_field_list[0];
		fightPower = temp.uint32_value;
	}
};};

// 1030
//玩家升级通知
namespace Proto
{
/// <summary>
/// Three slots: 32-bit values in slots 0 and 1 and a 64-bit curExp in slot 2, so the type code
/// changes from 3 to 4 at index 2.
/// </summary>
public class UserProto001030 : ProtoMessage, IDisposable, IObjectInPool
{
	public UInt32 oldLevel;
	public UInt32 newLevel;
	public UInt64 curExp;

	public UserProto001030() {
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 3;
		temp.uint32_value = 0;
		oldLevel = 0;
		temp = m_field_list[1];
		temp.field_type = 3;
		temp.uint32_value = 0;
		newLevel = 0;
		temp = m_field_list[2];
		temp.field_type = 4;
		temp.uint64_value = 0;
		curExp = 0;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001030", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = oldLevel;
		m_field_list[1].uint32_value = newLevel;
		m_field_list[2].uint64_value = curExp;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		temp = m_field_list[0];
		oldLevel = temp.uint32_value;
		temp = m_field_list[1];
		newLevel = temp.uint32_value;
		temp = m_field_list[2];
		curExp = temp.uint64_value;
	}
};};

// 1032
//血池数据改变通知
namespace Proto
{
/// <summary>
/// Two 32-bit slots holding the same pair of values as slots 19 and 20 of UserProto001020.
/// </summary>
public class UserProto001032 : ProtoMessage, IDisposable, IObjectInPool
{
	public UInt32 curHPPoolValue;
	public UInt32 lastUseHPPoolTime;

	public UserProto001032() {
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 3;
		temp.uint32_value = 0;
		curHPPoolValue = 0;
		temp = m_field_list[1];
		temp.field_type = 3;
		temp.uint32_value = 0;
		lastUseHPPoolTime = 0;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001032", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = curHPPoolValue;
		m_field_list[1].uint32_value = lastUseHPPoolTime;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		temp = m_field_list[0];
		curHPPoolValue = temp.uint32_value;
		temp = m_field_list[1];
		lastUseHPPoolTime = temp.uint32_value;
	}
};};

// 1033
//请求玩家初始化设置
namespace Proto
{
/// <summary>
/// Has no payload: zero slots, so Serialize and Deserialize do nothing beyond the base stream
/// calls.
/// </summary>
public class UserProto001033 : ProtoMessage, IDisposable, IObjectInPool
{


	public UserProto001033() {
		m_field_size = 0;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001033", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
	}
};};

// 1034
//玩家初始化设置
namespace Proto
{
/// <summary>
/// Carries a list of tagProtoSingleSettingData in slot 0. Type code 108 is set together with
/// field_type_name, which here names the list's element class.
/// </summary>
public class UserProto001034 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Created with the instance. reset binds this list to slot 0 whenever the slot is empty.
	/// </summary>
	public System.Collections.Generic.List<tagProtoSingleSettingData> settingData = new System.Collections.Generic.List<tagProtoSingleSettingData>();

	public UserProto001034() {
		m_field_size = 1;
		init_fields();
		reset();
	}

	/// <summary>
	/// Unlike UserProto001022, each element from the previous use is disposed before the list is
	/// cleared. A null or empty settingData skips that loop.
	/// </summary>
	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 108;
		temp.field_type_name = "tagProtoSingleSettingData";
		if (null != settingData && settingData.Count > 0) {
			for (int i = 0; i < settingData.Count; ++i) {
				settingData[i].Dispose();
			}
			settingData.Clear();
		}
		// An empty slot is bound to settingData. If the slot still refers to a list, that list is
		// cleared without disposing its elements.
		if (null == temp.object_value) {
			temp.object_value = settingData;
		} else {
			(temp.object_value as System.Collections.IList).Clear();
		}
	}

	/// <summary>
	/// Only the message itself goes back to the pool. Its settingData elements are disposed by
	/// reset, not by this call.
	/// </summary>
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001034", this);
	}

	/// <summary>
	/// Binds settingData on every call because Deserialize leaves slot 0 null.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].object_value = settingData;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		System.Collections.IList objList = null;
		temp = m_field_list[0];
		// The stream's list is read as a non-generic IList and the slot is set to null. The
		// elements then move into settingData rather than the list object itself.
		objList = temp.object_value as System.Collections.IList;
		temp.object_value = null;
		if (null != objList) {
			for (int i = 0; i < objList.Count; ++i) {
				// Each element is added by reference after an as-cast, so an element of another
				// type would be added as null. settingData was emptied by reset, so it ends with
				// the stream's elements.
				settingData.Add(objList[i] as tagProtoSingleSettingData);
			}
			// Leaves objList empty, so the elements are held through settingData and the next
			// reset disposes them from there.
			objList.Clear();
		}
	}
};};

// 1035
//更改玩家设置
namespace Proto
{
/// <summary>
/// Two slots: a 32-bit settingType in slot 0 and a string in slot 1. settingStr resets to
/// string.Empty.
/// </summary>
public class UserProto001035 : ProtoMessage, IDisposable, IObjectInPool
{
	public UInt32 settingType;
	public string settingStr = string.Empty;

	public UserProto001035() {
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 3;
		temp.uint32_value = 0;
		settingType = 0;
		temp = m_field_list[1];
		temp.field_type = 7;
		temp.string_value = string.Empty;
		settingStr = string.Empty;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001035", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = settingType;
		m_field_list[1].string_value = settingStr;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		temp = m_field_list[0];
		settingType = temp.uint32_value;
		temp = m_field_list[1];
		settingStr = temp.string_value;
	}
};};

// 1036
//请求玩家动态属性
namespace Proto
{
/// <summary>
/// Zero slots, like UserProto001021. reset is a no-op and only the base stream routines run.
/// </summary>
public class UserProto001036 : ProtoMessage, IDisposable, IObjectInPool
{


	public UserProto001036() {
		m_field_size = 0;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001036", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
	}
};};

// 1037
//请求玩家面板信息
namespace Proto
{
/// <summary>
/// One 64-bit slot. targetPlayerGuid is 0 after reset until the caller sets it or Deserialize reads
/// it.
/// </summary>
public class UserProto001037 : ProtoMessage, IDisposable, IObjectInPool
{
	public UInt64 targetPlayerGuid;

	public UserProto001037() {
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 4;
		temp.uint64_value = 0;
		targetPlayerGuid = 0;
	}

	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001037", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint64_value = targetPlayerGuid;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		temp = m_field_list[0];
		targetPlayerGuid = temp.uint64_value;
	}
};};

// 1038
//玩家面板信息通知
namespace Proto
{
/// <summary>
/// Mixes three slot kinds: a 64-bit value in slot 0, a single tagPlayerBaseData object in slot 1
/// (type code 8) and a list of tagSingleItemData in slot 2 (type code 108). Both object slots carry
/// a field_type_name naming their class.
/// </summary>
public class UserProto001038 : ProtoMessage, IDisposable, IObjectInPool
{
	public UInt64 playerGuid;
	/// <summary>
	/// Taken from ProtoFactory when the instance is built, so reset normally reuses this object
	/// instead of creating another.
	/// </summary>
	public tagPlayerBaseData playerData = ProtoFactory.Instance().create_instance("tagPlayerBaseData") as tagPlayerBaseData;
	public System.Collections.Generic.List<tagSingleItemData> itemDatas = new System.Collections.Generic.List<tagSingleItemData>();

	public UserProto001038() {
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField temp = m_field_list[0];
		temp.field_type = 4;
		temp.uint64_value = 0;
		playerGuid = 0;
		temp = m_field_list[1];
		temp.field_type = 8;
		temp.field_type_name = "tagPlayerBaseData";
		// An existing playerData is reset in place. If it is null, for example after Deserialize
		// took a null or mistyped object from slot 1, a fresh one comes from ProtoFactory.
		if (null != playerData) {
			playerData.reset();
		} else {
			playerData = ProtoFactory.Instance().create_instance("tagPlayerBaseData") as tagPlayerBaseData;
		}
		// Slot 1 is always rebound to playerData here, while slot 2 is only bound when it is null.
		temp.object_value = playerData;
		temp = m_field_list[2];
		temp.field_type = 108;
		temp.field_type_name = "tagSingleItemData";
		// Disposes each tagSingleItemData from the previous use before clearing, the same way
		// UserProto001034 handles its settings.
		if (null != itemDatas && itemDatas.Count > 0) {
			for (int i = 0; i < itemDatas.Count; ++i) {
				itemDatas[i].Dispose();
			}
			itemDatas.Clear();
		}
		if (null == temp.object_value) {
			temp.object_value = itemDatas;
		} else {
			(temp.object_value as System.Collections.IList).Clear();
		}
	}

	/// <summary>
	/// Returns only this message to the pool. playerData and the itemDatas elements are disposed by
	/// reset and Deserialize, not here.
	/// </summary>
	public void Dispose(){
		ProtoFactory.Instance().recycle_instance("UserProto001038", this);
	}

	/// <summary>
	/// Both object slots are rebound on every call because Deserialize sets them to null.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint64_value = playerGuid;
		m_field_list[1].object_value = playerData;
		m_field_list[2].object_value = itemDatas;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField temp = null;
		System.Collections.IList objList = null;
		temp = m_field_list[0];
		playerGuid = temp.uint64_value;
		temp = m_field_list[1];
		// The playerData prepared by reset is disposed and replaced by the object the stream
		// placed in slot 1. If that object is not a tagPlayerBaseData, playerData becomes null and
		// the next reset creates a new one.
		if (null != playerData) {
			playerData.Dispose();
		}
		playerData = temp.object_value as tagPlayerBaseData;
		// The message now holds the object only through playerData. reset and Serialize both
		// rebind slot 1 before it is used again.
		temp.object_value = null;
		temp = m_field_list[2];
		objList = temp.object_value as System.Collections.IList;
		temp.object_value = null;
		// Items move out of the stream's list into itemDatas, which reset emptied. An element that
		// fails the cast is added as null.
		if (null != objList) {
			for (int i = 0; i < objList.Count; ++i) {
				itemDatas.Add(objList[i] as tagSingleItemData);
			}
			// Leaves objList empty, so the items are held through itemDatas, where the next reset
			// disposes them.
			objList.Clear();
		}
	}
};};
