/*
 * Declares six pooled messages: a kill record pairing a time with a name, an empty message, a
 * sixteen-slot result message, and three single-value messages. Each class keeps its public fields
 * in step with an indexed m_field_list of ProtoField slots. reset writes a type code and an empty
 * value into every slot and field, and Serialize copies fields into slots before serialize_stream.
 * Deserialize calls reset, then unserialize_stream, then copies slots back.
 * tagSingleHookupKilledRecord instances travel inside UserProto021002 through a list slot typed
 * 108 with the record's type name. Dispose returns an instance to ProtoFactory's pool under its
 * class name.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Two-slot record: slot 0 holds killedTime as uint32 (type code 3) and slot 1 holds killerName
	/// as a string (type code 7). UserProto021002.reset disposes these records back into the pool.
	/// </summary>
	public class tagSingleHookupKilledRecord : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint killedTime = (uint)0;
		public string killerName = string.Empty;
		public tagSingleHookupKilledRecord()
		{
			// m_field_size is set before init_fields and matches the two slots indexed below.
			// Adding a field means raising it and extending reset, Serialize and Deserialize at
			// the same index.
			this.m_field_size = (ulong)2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.killedTime = (uint)0;
			protoField = this.m_field_list[1];
			protoField.field_type = (ulong)7;
			// Both the slot and the field fall back to the empty string rather than null, so a
			// cleared record reads as an empty name.
			protoField.string_value = string.Empty;
			this.killerName = string.Empty;
		}
		public void Dispose()
		{
			// Hands this instance back to the factory pool under its class name instead of leaving
			// it for collection. Treat it as released after this call; a reused instance starts
			// clean because Deserialize begins with reset.
			ProtoFactory.Instance().recycle_instance("tagSingleHookupKilledRecord", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// serialize_stream works from the slots, so every public field is copied in first. A
			// field changed after this call is not written.
			this.m_field_list[0].uint32_value = this.killedTime;
			this.m_field_list[1].string_value = this.killerName;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before unserialize_stream so the slots and fields start from their
			// defaults rather than from an earlier pooled use.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.killedTime = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.killerName = protoField.string_value;
		}
	}
	/// <summary>
	/// Has no fields: m_field_size is 0, reset has nothing to clear, and Serialize and Deserialize
	/// only pass through the base stream calls.
	/// </summary>
	public class UserProto021001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UserProto021001()
		{
			this.m_field_size = (ulong)0;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto021001", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
		}
	}
	/// <summary>
	/// Sixteen slots, indexed 0 to 15 in the declaration order of the public fields. Slot 4
	/// (totalExpValue) is the only uint64 one (type code 4). Slot 10 is a list of
	/// tagSingleHookupKilledRecord (type code 108) and slot 14 a list of ulong guids (type code
	/// 104). All others are uint32 (type code 3).
	/// </summary>
	public class UserProto021002 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint hookupDurationSeconds = (uint)0;
		public uint hookupRemainSeconds = (uint)0;
		public uint oldLevel = (uint)0;
		public uint oldExp = (uint)0;
		public ulong totalExpValue = (ulong)0;
		public uint pickedPurpleItemCount = (uint)0;
		public uint fusionedPurpleItemCount = (uint)0;
		public uint canFindBackExpValue = (uint)0;
		public uint findBackCoinCost = (uint)0;
		public uint findBackCashCost = (uint)0;
		public System.Collections.Generic.List<tagSingleHookupKilledRecord> killedRecordList = new System.Collections.Generic.List<tagSingleHookupKilledRecord>();
		public uint totalPetExpValue = (uint)0;
		public uint pickedOrangeItemCount = (uint)0;
		public uint fusionedOrangeItemCount = (uint)0;
		public System.Collections.Generic.List<ulong> pickedEquipmentItemGuids = new System.Collections.Generic.List<ulong>();
		public uint autoSoldItemCount = (uint)0;
		public UserProto021002()
		{
			// Must stay 16, because reset, Serialize and Deserialize index slots 0 through 15
			// directly.
			this.m_field_size = (ulong)16;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.hookupDurationSeconds = (uint)0;
			protoField = this.m_field_list[1];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.hookupRemainSeconds = (uint)0;
			protoField = this.m_field_list[2];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.oldLevel = (uint)0;
			protoField = this.m_field_list[3];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.oldExp = (uint)0;
			protoField = this.m_field_list[4];
			protoField.field_type = (ulong)4;
			protoField.uint64_value = (ulong)0;
			this.totalExpValue = (ulong)0;
			protoField = this.m_field_list[5];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.pickedPurpleItemCount = (uint)0;
			protoField = this.m_field_list[6];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.fusionedPurpleItemCount = (uint)0;
			protoField = this.m_field_list[7];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.canFindBackExpValue = (uint)0;
			protoField = this.m_field_list[8];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.findBackCoinCost = (uint)0;
			protoField = this.m_field_list[9];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.findBackCashCost = (uint)0;
			protoField = this.m_field_list[10];
			protoField.field_type = (ulong)108;
			protoField.field_type_name = "tagSingleHookupKilledRecord";
			// Kill records from a previous use are each returned to the pool through Dispose
			// before the list is cleared. An empty list skips the loop.
			if (this.killedRecordList != null && this.killedRecordList.Count > 0)
			{
				for (int i = 0; i < this.killedRecordList.Count; i++)
				{
					((IObjectInPool)this.killedRecordList[i]).Dispose();
				}
				this.killedRecordList.Clear();
			}
			// When the slot is empty it is pointed at killedRecordList itself. If it already holds
			// some list, that list is cleared instead of replaced.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.killedRecordList;
			}
			else
			{
				((System.Collections.IList)protoField.object_value).Clear();
			}
			protoField = this.m_field_list[11];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.totalPetExpValue = (uint)0;
			protoField = this.m_field_list[12];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.pickedOrangeItemCount = (uint)0;
			protoField = this.m_field_list[13];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.fusionedOrangeItemCount = (uint)0;
			protoField = this.m_field_list[14];
			// Guids are plain ulong values, so unlike slot 10 the list is only cleared, with no
			// Dispose per element.
			protoField.field_type = (ulong)104;
			this.pickedEquipmentItemGuids.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.pickedEquipmentItemGuids;
			}
			else
			{
				((System.Collections.IList)protoField.object_value).Clear();
			}
			protoField = this.m_field_list[15];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.autoSoldItemCount = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto021002", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot order here must match reset and Deserialize. The two list slots receive
			// references to the live lists, not copies.
			this.m_field_list[0].uint32_value = this.hookupDurationSeconds;
			this.m_field_list[1].uint32_value = this.hookupRemainSeconds;
			this.m_field_list[2].uint32_value = this.oldLevel;
			this.m_field_list[3].uint32_value = this.oldExp;
			this.m_field_list[4].uint64_value = this.totalExpValue;
			this.m_field_list[5].uint32_value = this.pickedPurpleItemCount;
			this.m_field_list[6].uint32_value = this.fusionedPurpleItemCount;
			this.m_field_list[7].uint32_value = this.canFindBackExpValue;
			this.m_field_list[8].uint32_value = this.findBackCoinCost;
			this.m_field_list[9].uint32_value = this.findBackCashCost;
			this.m_field_list[10].object_value = this.killedRecordList;
			this.m_field_list[11].uint32_value = this.totalPetExpValue;
			this.m_field_list[12].uint32_value = this.pickedOrangeItemCount;
			this.m_field_list[13].uint32_value = this.fusionedOrangeItemCount;
			this.m_field_list[14].object_value = this.pickedEquipmentItemGuids;
			this.m_field_list[15].uint32_value = this.autoSoldItemCount;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			this.hookupDurationSeconds = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.hookupRemainSeconds = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.oldLevel = protoField.uint32_value;
			protoField = this.m_field_list[3];
			this.oldExp = protoField.uint32_value;
			protoField = this.m_field_list[4];
			this.totalExpValue = protoField.uint64_value;
			protoField = this.m_field_list[5];
			this.pickedPurpleItemCount = protoField.uint32_value;
			protoField = this.m_field_list[6];
			this.fusionedPurpleItemCount = protoField.uint32_value;
			protoField = this.m_field_list[7];
			this.canFindBackExpValue = protoField.uint32_value;
			protoField = this.m_field_list[8];
			this.findBackCoinCost = protoField.uint32_value;
			protoField = this.m_field_list[9];
			this.findBackCashCost = protoField.uint32_value;
			protoField = this.m_field_list[10];
			// Decoded records are appended to killedRecordList, which reset emptied. The slot is
			// set to null so the next reset points it back at killedRecordList, and the decoded
			// list is cleared so it no longer holds the records.
			list = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.killedRecordList.Add(list[i] as tagSingleHookupKilledRecord);
				}
				list.Clear();
			}
			protoField = this.m_field_list[11];
			this.totalPetExpValue = protoField.uint32_value;
			protoField = this.m_field_list[12];
			this.pickedOrangeItemCount = protoField.uint32_value;
			protoField = this.m_field_list[13];
			this.fusionedOrangeItemCount = protoField.uint32_value;
			protoField = this.m_field_list[14];
			// Unlike slot 10, the guid list is taken over by reference rather than copied.
			// pickedEquipmentItemGuids becomes whatever List<ulong> the slot holds, or null if the
			// slot holds something else.
			this.pickedEquipmentItemGuids = (protoField.object_value as System.Collections.Generic.List<ulong>);
			protoField.object_value = null;
			protoField = this.m_field_list[15];
			this.autoSoldItemCount = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Single uint32 slot carrying offlineHookupRemainTime. The value moves between slot 0 and the
	/// field exactly as in the larger messages.
	/// </summary>
	public class UserProto021004 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint offlineHookupRemainTime = (uint)0;
		public UserProto021004()
		{
			this.m_field_size = (ulong)1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.offlineHookupRemainTime = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto021004", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.offlineHookupRemainTime;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.offlineHookupRemainTime = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Single uint32 slot carrying findBackType, with the same reset, copy-in and copy-out steps.
	/// </summary>
	public class UserProto021005 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint findBackType = (uint)0;
		public UserProto021005()
		{
			this.m_field_size = (ulong)1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.findBackType = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto021005", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.findBackType;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.findBackType = protoField.uint32_value;
		}
	}
	/// <summary>
	/// The only slot here uses type code 4 and uint64_value, so expValue keeps its full 64-bit
	/// range on both write and read.
	/// </summary>
	public class UserProto021006 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ulong expValue = (ulong)0;
		public UserProto021006()
		{
			this.m_field_size = (ulong)1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)4;
			protoField.uint64_value = (ulong)0;
			this.expValue = (ulong)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto021006", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.expValue;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.expValue = protoField.uint64_value;
		}
	}
}
