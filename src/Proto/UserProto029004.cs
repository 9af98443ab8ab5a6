/*
 * Holds thirty-four numeric values, thirty-three uint counters and levels plus the ulong
 * totalGameCoin. Each value is mirrored in one slot of the base class's m_field_list, slots 0 to
 * 33 in declaration order. The constructor sizes and initializes the slots, and reset zeroes both
 * the slots and the fields. Serialize copies every field into its slot before calling
 * serialize_stream, and Deserialize resets, lets unserialize_stream fill the slots, then copies
 * every slot back. Dispose passes the instance to ProtoFactory's recycle_instance, and the reset
 * at the start of each Deserialize clears values left from a previous use.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Callers read and write the public fields, while the base serializer methods work on
	/// m_field_list. The two agree only right after reset, Serialize or Deserialize has run.
	/// </summary>
	public class UserProto029004 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0. Each later field takes the next slot in declaration order, and reset, Serialize
		/// and Deserialize must all use that same index for it, or values land in the wrong field.
		/// </summary>
		public uint acMainClassIndex;

		public uint acSubClassIndex;

		public uint curKilledMonsterCount;

		public uint curPlayerLevel;

		public uint curPlayerDFLevel;

		public uint curWingAdLevel;

		public uint curTalismanAdLevel;

		public uint curGodweaponAdLevel;

		public uint curMountAdLevel;

		public uint curPartnerAdLevel;

		/// <summary>
		/// Slot 10 is the only 64-bit value, stored through uint64_value with type code 4. A total
		/// such as 5000000000 fits here but would not fit in any uint field in this class.
		/// </summary>
		public ulong totalGameCoin;

		/// <summary>
		/// Slot 11. Only the index links a field to its slot, and no field name is passed to the
		/// base class, so the mixed capitalization of names here has no effect on the slots.
		/// </summary>
		public uint BackpackGridCount;

		public uint BankGridCount;

		public uint dailyDialogTaskFinishedCount;

		public uint dailyDungeonTaskFinishedCount;

		public uint dailyMarkTotalCount;

		public uint guildTaskFinishedCount;

		public uint guildGuanbeiRightAnswerCount;

		public uint expDungeonInspireCount;

		public uint greenMountActivedCount;

		public uint blueMountActivedCount;

		public uint purpleMountActivedCount;

		public uint orangeMountActivedCount;

		public uint redMountActivedCount;

		public uint KilledCountInThreePartyBattle;

		public uint KilledCountInPvpTower;

		public uint WinStreakCountInPersonalArena;

		public uint EscortTotalCount;

		public uint curPartnerSwallowLevel;

		public uint tumoEquipSetCount;

		public uint lushenEquipSetCount;

		public uint sendSystemGuildRedpacketCount;

		public uint guildArenaWinCount;

		public uint guildArenaChamptionCount;

		/// <summary>
		/// m_field_size is set to 34 before init_fields runs, and reset comes last because it reads
		/// m_field_list[0] through m_field_list[33]. Adding a field means raising this count and
		/// extending reset, Serialize and Deserialize together.
		/// </summary>
		public UserProto029004()
		{
			this.m_field_size = 34uL;
			this.init_fields();
			// Leaves a new instance with zero in every field and slot, the same state Deserialize
			// starts from.
			this.reset();
		}

		/// <summary>
		/// Sets each slot's type code and zeroes its value together with the matching public field.
		/// An instance serialized without any field being set therefore puts zero into all
		/// thirty-four slots before serialize_stream runs.
		/// </summary>
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			// Type code 3 goes with uint32_value in every slot here except slot 10. A slot's code
			// and the value member that Serialize fills must be changed together.
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.acMainClassIndex = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.acSubClassIndex = 0u;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curKilledMonsterCount = 0u;
			protoField = this.m_field_list[3];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curPlayerLevel = 0u;
			protoField = this.m_field_list[4];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curPlayerDFLevel = 0u;
			protoField = this.m_field_list[5];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curWingAdLevel = 0u;
			protoField = this.m_field_list[6];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curTalismanAdLevel = 0u;
			protoField = this.m_field_list[7];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curGodweaponAdLevel = 0u;
			protoField = this.m_field_list[8];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curMountAdLevel = 0u;
			protoField = this.m_field_list[9];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curPartnerAdLevel = 0u;
			protoField = this.m_field_list[10];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.totalGameCoin = 0uL;
			protoField = this.m_field_list[11];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.BackpackGridCount = 0u;
			protoField = this.m_field_list[12];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.BankGridCount = 0u;
			protoField = this.m_field_list[13];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.dailyDialogTaskFinishedCount = 0u;
			protoField = this.m_field_list[14];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.dailyDungeonTaskFinishedCount = 0u;
			protoField = this.m_field_list[15];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.dailyMarkTotalCount = 0u;
			protoField = this.m_field_list[16];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.guildTaskFinishedCount = 0u;
			protoField = this.m_field_list[17];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.guildGuanbeiRightAnswerCount = 0u;
			protoField = this.m_field_list[18];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.expDungeonInspireCount = 0u;
			protoField = this.m_field_list[19];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.greenMountActivedCount = 0u;
			protoField = this.m_field_list[20];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.blueMountActivedCount = 0u;
			protoField = this.m_field_list[21];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.purpleMountActivedCount = 0u;
			protoField = this.m_field_list[22];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.orangeMountActivedCount = 0u;
			protoField = this.m_field_list[23];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.redMountActivedCount = 0u;
			protoField = this.m_field_list[24];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.KilledCountInThreePartyBattle = 0u;
			protoField = this.m_field_list[25];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.KilledCountInPvpTower = 0u;
			protoField = this.m_field_list[26];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.WinStreakCountInPersonalArena = 0u;
			protoField = this.m_field_list[27];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.EscortTotalCount = 0u;
			protoField = this.m_field_list[28];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curPartnerSwallowLevel = 0u;
			protoField = this.m_field_list[29];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.tumoEquipSetCount = 0u;
			protoField = this.m_field_list[30];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.lushenEquipSetCount = 0u;
			protoField = this.m_field_list[31];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.sendSystemGuildRedpacketCount = 0u;
			protoField = this.m_field_list[32];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.guildArenaWinCount = 0u;
			protoField = this.m_field_list[33];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			// Index 33 is the last slot, matching the m_field_size of 34 set in the constructor.
			this.guildArenaChamptionCount = 0u;
		}

		/// <summary>
		/// Does not clear the fields itself; clearing happens in reset, which the constructor and
		/// Deserialize call first.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto029004>("UserProto029004", this);
		}

		/// <summary>
		/// Copies every field into its slot on each call, so whatever the fields hold at that
		/// moment is what serialize_stream is given. For example, with curPlayerLevel 50 and
		/// totalGameCoin 5000000000, slot 3 gets uint32_value 50 and slot 10 gets uint64_value
		/// 5000000000.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.acMainClassIndex;
			this.m_field_list[1].uint32_value = this.acSubClassIndex;
			this.m_field_list[2].uint32_value = this.curKilledMonsterCount;
			this.m_field_list[3].uint32_value = this.curPlayerLevel;
			this.m_field_list[4].uint32_value = this.curPlayerDFLevel;
			this.m_field_list[5].uint32_value = this.curWingAdLevel;
			this.m_field_list[6].uint32_value = this.curTalismanAdLevel;
			this.m_field_list[7].uint32_value = this.curGodweaponAdLevel;
			this.m_field_list[8].uint32_value = this.curMountAdLevel;
			this.m_field_list[9].uint32_value = this.curPartnerAdLevel;
			this.m_field_list[10].uint64_value = this.totalGameCoin;
			this.m_field_list[11].uint32_value = this.BackpackGridCount;
			this.m_field_list[12].uint32_value = this.BankGridCount;
			this.m_field_list[13].uint32_value = this.dailyDialogTaskFinishedCount;
			this.m_field_list[14].uint32_value = this.dailyDungeonTaskFinishedCount;
			this.m_field_list[15].uint32_value = this.dailyMarkTotalCount;
			this.m_field_list[16].uint32_value = this.guildTaskFinishedCount;
			this.m_field_list[17].uint32_value = this.guildGuanbeiRightAnswerCount;
			this.m_field_list[18].uint32_value = this.expDungeonInspireCount;
			this.m_field_list[19].uint32_value = this.greenMountActivedCount;
			this.m_field_list[20].uint32_value = this.blueMountActivedCount;
			this.m_field_list[21].uint32_value = this.purpleMountActivedCount;
			this.m_field_list[22].uint32_value = this.orangeMountActivedCount;
			this.m_field_list[23].uint32_value = this.redMountActivedCount;
			this.m_field_list[24].uint32_value = this.KilledCountInThreePartyBattle;
			this.m_field_list[25].uint32_value = this.KilledCountInPvpTower;
			this.m_field_list[26].uint32_value = this.WinStreakCountInPersonalArena;
			this.m_field_list[27].uint32_value = this.EscortTotalCount;
			this.m_field_list[28].uint32_value = this.curPartnerSwallowLevel;
			this.m_field_list[29].uint32_value = this.tumoEquipSetCount;
			this.m_field_list[30].uint32_value = this.lushenEquipSetCount;
			this.m_field_list[31].uint32_value = this.sendSystemGuildRedpacketCount;
			this.m_field_list[32].uint32_value = this.guildArenaWinCount;
			this.m_field_list[33].uint32_value = this.guildArenaChamptionCount;
			// Called only after all thirty-four slots hold the current field values.
			this.serialize_stream(stream);
		}

		/// <summary>
		/// Overwrites every public field from the stream, so nothing a caller set before the call
		/// survives it.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroes slots and fields first, so any slot the stream does not fill reads back as 0
			// instead of a value left from an earlier message on a recycled instance.
			this.reset();
			this.unserialize_stream(stream);
			// Each field is read from the same index Serialize wrote it to, for example
			// curPlayerLevel from slot 3.
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.acMainClassIndex = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.acSubClassIndex = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.curKilledMonsterCount = protoField.uint32_value;
			protoField = this.m_field_list[3];
			this.curPlayerLevel = protoField.uint32_value;
			protoField = this.m_field_list[4];
			this.curPlayerDFLevel = protoField.uint32_value;
			protoField = this.m_field_list[5];
			this.curWingAdLevel = protoField.uint32_value;
			protoField = this.m_field_list[6];
			this.curTalismanAdLevel = protoField.uint32_value;
			protoField = this.m_field_list[7];
			this.curGodweaponAdLevel = protoField.uint32_value;
			protoField = this.m_field_list[8];
			this.curMountAdLevel = protoField.uint32_value;
			protoField = this.m_field_list[9];
			this.curPartnerAdLevel = protoField.uint32_value;
			protoField = this.m_field_list[10];
			// Read from uint64_value, the member Serialize fills for slot 10; every other slot
			// here is read from uint32_value.
			this.totalGameCoin = protoField.uint64_value;
			protoField = this.m_field_list[11];
			this.BackpackGridCount = protoField.uint32_value;
			protoField = this.m_field_list[12];
			this.BankGridCount = protoField.uint32_value;
			protoField = this.m_field_list[13];
			this.dailyDialogTaskFinishedCount = protoField.uint32_value;
			protoField = this.m_field_list[14];
			this.dailyDungeonTaskFinishedCount = protoField.uint32_value;
			protoField = this.m_field_list[15];
			this.dailyMarkTotalCount = protoField.uint32_value;
			protoField = this.m_field_list[16];
			this.guildTaskFinishedCount = protoField.uint32_value;
			protoField = this.m_field_list[17];
			this.guildGuanbeiRightAnswerCount = protoField.uint32_value;
			protoField = this.m_field_list[18];
			this.expDungeonInspireCount = protoField.uint32_value;
			protoField = this.m_field_list[19];
			this.greenMountActivedCount = protoField.uint32_value;
			protoField = this.m_field_list[20];
			this.blueMountActivedCount = protoField.uint32_value;
			protoField = this.m_field_list[21];
			this.purpleMountActivedCount = protoField.uint32_value;
			protoField = this.m_field_list[22];
			this.orangeMountActivedCount = protoField.uint32_value;
			protoField = this.m_field_list[23];
			this.redMountActivedCount = protoField.uint32_value;
			protoField = this.m_field_list[24];
			this.KilledCountInThreePartyBattle = protoField.uint32_value;
			protoField = this.m_field_list[25];
			this.KilledCountInPvpTower = protoField.uint32_value;
			protoField = this.m_field_list[26];
			this.WinStreakCountInPersonalArena = protoField.uint32_value;
			protoField = this.m_field_list[27];
			this.EscortTotalCount = protoField.uint32_value;
			protoField = this.m_field_list[28];
			this.curPartnerSwallowLevel = protoField.uint32_value;
			protoField = this.m_field_list[29];
			this.tumoEquipSetCount = protoField.uint32_value;
			protoField = this.m_field_list[30];
			this.lushenEquipSetCount = protoField.uint32_value;
			protoField = this.m_field_list[31];
			this.sendSystemGuildRedpacketCount = protoField.uint32_value;
			protoField = this.m_field_list[32];
			this.guildArenaWinCount = protoField.uint32_value;
			protoField = this.m_field_list[33];
			this.guildArenaChamptionCount = protoField.uint32_value;
		}
	}
}
