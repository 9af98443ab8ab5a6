/*
 * Declares pooled messages for guild boss scoring. They include a score record (guid, name,
 * score), several field-less messages, messages of uint32 counters and indices, a list of score
 * records, and a result carrying final score, rank and tagItemGainedNoticeData rewards. Every
 * class follows one cycle: reset writes a type code and empty value into each ProtoField slot and
 * its public field, and Serialize copies fields into slots before serialize_stream. Deserialize
 * resets, calls unserialize_stream and copies slots back. Record lists move through slots typed
 * 108 plus the record's type name, and Dispose pools each instance under its class name.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Three-slot record: slot 0 holds guildGuid as uint64 (type code 4), slot 1 guildName as a
	/// string (type code 7), and slot 2 curScore as uint32 (type code 3). UserProto022004 carries
	/// these in a list and disposes them on its reset.
	/// </summary>
	public class tagGuildBossScoreData : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ulong guildGuid = 0uL;
		public string guildName = string.Empty;
		public uint curScore = (uint)0;
		public tagGuildBossScoreData()
		{
			// Kept equal to the three slots that reset, Serialize and Deserialize index.
			this.m_field_size = (ulong)3;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)4;
			protoField.uint64_value = 0uL;
			this.guildGuid = 0uL;
			protoField = this.m_field_list[1];
			protoField.field_type = (ulong)7;
			protoField.string_value = string.Empty;
			this.guildName = string.Empty;
			protoField = this.m_field_list[2];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.curScore = (uint)0;
		}
		public void Dispose()
		{
			// Returns the record to the pool. Once UserProto022004.reset disposes it, any other
			// reference to it should be treated as released.
			ProtoFactory.Instance().recycle_instance("tagGuildBossScoreData", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The guid goes through uint64_value, so its full 64-bit value is written. The three
			// assignments keep the slot order that reset set up.
			this.m_field_list[0].uint64_value = this.guildGuid;
			this.m_field_list[1].string_value = this.guildName;
			this.m_field_list[2].uint32_value = this.curScore;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset comes first, so a reused record starts from zero values and an empty name
			// before the stream is read.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.guildGuid = protoField.uint64_value;
			protoField = this.m_field_list[1];
			this.guildName = protoField.string_value;
			protoField = this.m_field_list[2];
			this.curScore = protoField.uint32_value;
		}
	}
	/// <summary>
	/// No slots (m_field_size 0): reset clears nothing, and Serialize and Deserialize only pass
	/// through the base stream calls, so the message carries no field data of its own.
	/// </summary>
	public class UserProto022001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UserProto022001()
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
			ProtoFactory.Instance().recycle_instance("UserProto022001", this);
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
	/// Seven uint32 slots in declaration order: guildScore, guildRank, curScore, gotBonusIndex,
	/// monsterNum, endTime, bossStatus. The slot index is the only link between a field and its
	/// slot.
	/// </summary>
	public class UserProto022002 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint guildScore = (uint)0;
		public uint guildRank = (uint)0;
		public uint curScore = (uint)0;
		public uint gotBonusIndex = (uint)0;
		public uint monsterNum = (uint)0;
		public uint endTime = (uint)0;
		public uint bossStatus = (uint)0;
		public UserProto022002()
		{
			// Must equal 7, one more than the highest slot index used below.
			this.m_field_size = (ulong)7;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.guildScore = (uint)0;
			protoField = this.m_field_list[1];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.guildRank = (uint)0;
			protoField = this.m_field_list[2];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.curScore = (uint)0;
			protoField = this.m_field_list[3];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.gotBonusIndex = (uint)0;
			protoField = this.m_field_list[4];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.monsterNum = (uint)0;
			protoField = this.m_field_list[5];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.endTime = (uint)0;
			protoField = this.m_field_list[6];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.bossStatus = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022002", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Each field is copied into the slot of the same index that reset typed as uint32.
			// Swapping two lines here would write one value into another's slot.
			this.m_field_list[0].uint32_value = this.guildScore;
			this.m_field_list[1].uint32_value = this.guildRank;
			this.m_field_list[2].uint32_value = this.curScore;
			this.m_field_list[3].uint32_value = this.gotBonusIndex;
			this.m_field_list[4].uint32_value = this.monsterNum;
			this.m_field_list[5].uint32_value = this.endTime;
			this.m_field_list[6].uint32_value = this.bossStatus;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.guildScore = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.guildRank = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.curScore = protoField.uint32_value;
			protoField = this.m_field_list[3];
			this.gotBonusIndex = protoField.uint32_value;
			protoField = this.m_field_list[4];
			this.monsterNum = protoField.uint32_value;
			protoField = this.m_field_list[5];
			this.endTime = protoField.uint32_value;
			protoField = this.m_field_list[6];
			this.bossStatus = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Another field-less message: empty reset, and only the base stream calls in Serialize and
	/// Deserialize.
	/// </summary>
	public class UserProto022003 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UserProto022003()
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
			ProtoFactory.Instance().recycle_instance("UserProto022003", this);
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
	/// One list slot (type code 108, element type name tagGuildBossScoreData) holding dataList. The
	/// message returns its records to the pool on reset.
	/// </summary>
	public class UserProto022004 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public System.Collections.Generic.List<tagGuildBossScoreData> dataList = new System.Collections.Generic.List<tagGuildBossScoreData>();
		public UserProto022004()
		{
			this.m_field_size = (ulong)1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)108;
			protoField.field_type_name = "tagGuildBossScoreData";
			// Records from an earlier use are disposed into the pool one by one before dataList is
			// cleared. An empty list skips the loop.
			if (this.dataList != null && this.dataList.Count > 0)
			{
				for (int i = 0; i < this.dataList.Count; i++)
				{
					((IObjectInPool)this.dataList[i]).Dispose();
				}
				this.dataList.Clear();
			}
			// On first reset the slot is pointed at dataList itself. Later, whatever list the slot
			// holds is cleared instead of replaced.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.dataList;
			}
			else
			{
				((System.Collections.IList)protoField.object_value).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022004", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot is pointed at dataList again before writing, because Deserialize leaves it
			// null.
			this.m_field_list[0].object_value = this.dataList;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			// Decoded records are appended to dataList, which reset emptied, then the slot is
			// nulled and the decoded list cleared. For example, a stream with three records leaves
			// dataList.Count at 3 and the decoded list at 0.
			list = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.dataList.Add(list[i] as tagGuildBossScoreData);
				}
				list.Clear();
			}
		}
	}
	/// <summary>
	/// Single uint32 slot for scoreBonusIndex, zeroed by reset and copied in and out at index 0.
	/// </summary>
	public class UserProto022005 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint scoreBonusIndex = (uint)0;
		public UserProto022005()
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
			this.scoreBonusIndex = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022005", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.scoreBonusIndex;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.scoreBonusIndex = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Same layout as UserProto022005, with one uint32 slot for scoreBonusIndex, but pooled under
	/// its own class name.
	/// </summary>
	public class UserProto022006 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint scoreBonusIndex = (uint)0;
		public UserProto022006()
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
			this.scoreBonusIndex = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022006", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.scoreBonusIndex;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.scoreBonusIndex = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Field-less message: nothing to reset, and the base stream calls do all the work.
	/// </summary>
	public class UserProto022007 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UserProto022007()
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
			ProtoFactory.Instance().recycle_instance("UserProto022007", this);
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
	/// Four uint32 slots ordered curScore, guildScore, guildRank, gotBonusIndex. The same names sit
	/// at other indices in UserProto022002 (guildScore is slot 0 there, slot 1 here), so slot
	/// numbers cannot be copied between the two.
	/// </summary>
	public class UserProto022008 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint curScore = (uint)0;
		public uint guildScore = (uint)0;
		public uint guildRank = (uint)0;
		public uint gotBonusIndex = (uint)0;
		public UserProto022008()
		{
			this.m_field_size = (ulong)4;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.curScore = (uint)0;
			protoField = this.m_field_list[1];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.guildScore = (uint)0;
			protoField = this.m_field_list[2];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.guildRank = (uint)0;
			protoField = this.m_field_list[3];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.gotBonusIndex = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022008", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.curScore;
			this.m_field_list[1].uint32_value = this.guildScore;
			this.m_field_list[2].uint32_value = this.guildRank;
			this.m_field_list[3].uint32_value = this.gotBonusIndex;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.curScore = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.guildScore = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.guildRank = protoField.uint32_value;
			protoField = this.m_field_list[3];
			this.gotBonusIndex = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Field-less message with the same empty reset and pass-through Serialize and Deserialize.
	/// </summary>
	public class UserProto022009 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UserProto022009()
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
			ProtoFactory.Instance().recycle_instance("UserProto022009", this);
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
	/// One uint32 slot for newShellNum. UserProto022016 has the identical layout.
	/// </summary>
	public class UserProto022010 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint newShellNum = (uint)0;
		public UserProto022010()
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
			this.newShellNum = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022010", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.newShellNum;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.newShellNum = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Three slots: finalScore and finalRank as uint32, then slot 2 as a list of
	/// tagItemGainedNoticeData records that this message disposes into the pool on reset.
	/// </summary>
	public class UserProto022012 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint finalScore = (uint)0;
		public uint finalRank = (uint)0;
		public System.Collections.Generic.List<tagItemGainedNoticeData> rewardList = new System.Collections.Generic.List<tagItemGainedNoticeData>();
		public UserProto022012()
		{
			this.m_field_size = (ulong)3;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.finalScore = (uint)0;
			protoField = this.m_field_list[1];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.finalRank = (uint)0;
			protoField = this.m_field_list[2];
			protoField.field_type = (ulong)108;
			protoField.field_type_name = "tagItemGainedNoticeData";
			// Each reward record from a previous use is disposed through IObjectInPool before the
			// list is emptied. This cast needs every element to implement that interface.
			if (this.rewardList != null && this.rewardList.Count > 0)
			{
				for (int i = 0; i < this.rewardList.Count; i++)
				{
					((IObjectInPool)this.rewardList[i]).Dispose();
				}
				this.rewardList.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.rewardList;
			}
			else
			{
				((System.Collections.IList)protoField.object_value).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022012", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.finalScore;
			this.m_field_list[1].uint32_value = this.finalRank;
			this.m_field_list[2].object_value = this.rewardList;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			this.finalScore = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.finalRank = protoField.uint32_value;
			protoField = this.m_field_list[2];
			// Rewards are appended to rewardList, which reset emptied. The slot is nulled so the
			// next reset points it back at rewardList, and the decoded list is cleared.
			list = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.rewardList.Add(list[i] as tagItemGainedNoticeData);
				}
				list.Clear();
			}
		}
	}
	/// <summary>
	/// Two uint32 slots: newMonsterNum at index 0 and endTime at index 1.
	/// </summary>
	public class UserProto022014 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint newMonsterNum = (uint)0;
		public uint endTime = (uint)0;
		public UserProto022014()
		{
			this.m_field_size = (ulong)2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.newMonsterNum = (uint)0;
			protoField = this.m_field_list[1];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.endTime = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022014", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.newMonsterNum;
			this.m_field_list[1].uint32_value = this.endTime;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.newMonsterNum = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.endTime = protoField.uint32_value;
		}
	}
	/// <summary>
	/// One uint32 slot for newShellNum, the same layout as UserProto022010 but pooled under its own
	/// class name.
	/// </summary>
	public class UserProto022016 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint newShellNum = (uint)0;
		public UserProto022016()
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
			this.newShellNum = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022016", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.newShellNum;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.newShellNum = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Three uint32 slots in the order bossType, bossStatus, countdowm.
	/// </summary>
	public class UserProto022018 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint bossType = (uint)0;
		public uint bossStatus = (uint)0;
		public uint countdowm = (uint)0;
		public UserProto022018()
		{
			this.m_field_size = (ulong)3;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.bossType = (uint)0;
			protoField = this.m_field_list[1];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.bossStatus = (uint)0;
			protoField = this.m_field_list[2];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.countdowm = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto022018", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.bossType;
			this.m_field_list[1].uint32_value = this.bossStatus;
			this.m_field_list[2].uint32_value = this.countdowm;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before reading, so all three values start at zero. Afterwards only what
			// unserialize_stream places in the slots is copied back.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.bossType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.bossStatus = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.countdowm = protoField.uint32_value;
		}
	}
}
