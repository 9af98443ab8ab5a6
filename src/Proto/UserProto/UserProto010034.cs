/*
 * Moves values between the public member fields of pooled message types and the indexed ProtoField
 * slots of the ProtoMessage base, which serialize_stream and unserialize_stream use. Each
 * constructor sets m_field_size, calls init_fields and then reset, which gives each slot its wire
 * type and clears both slot and member. Serialize copies members into slots before it writes, and
 * Deserialize resets, reads into the slots, then copies the slots back into members. For list
 * fields of message type, reset calls Dispose on each old element before emptying the list, and
 * Deserialize moves elements out of the slot's list into the member list. Slots are addressed only
 * by index, so the slot order in reset, Serialize and Deserialize must match.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Element type of UserProto010034's list: four scalar slots (a uint64, a string and two
	/// uint32) mirrored by the four public fields, in slot order 0 to 3.
	/// </summary>
	public class tagSingleSkyGeneralDungeonPassedInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt64 playerGuid;
		/// <summary>
		/// Starts as string.Empty rather than null, and reset sets it back to string.Empty, so a
		/// freshly built or reset instance holds an empty name, not null.
		/// </summary>
		public string playerName = string.Empty;
		public UInt32 passedSkyGeneralDungeonID;
		public UInt32 passedIndex;
		public tagSingleSkyGeneralDungeonPassedInfo()
		{
			// m_field_size is set before init_fields, and reset runs right after and indexes
			// m_field_list from 0 to m_field_size - 1; here 4 means slots 0 through 3, one per
			// member field.
			m_field_size = 4;
			init_fields();
			reset();
		}
		/// <summary>
		/// Gives each slot its wire type and zero value and zeroes the matching member. ProtoField
		/// is a reference type (Deserialize assigns it null), so writing through the local field
		/// changes the entry held in m_field_list.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint64;
			field.uint64_value = 0;
			this.playerGuid = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_string;
			field.string_value = string.Empty;
			this.playerName = string.Empty;
			field = m_field_list[2];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.passedSkyGeneralDungeonID = 0;
			field = m_field_list[3];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.passedIndex = 0;
		}
		/// <summary>
		/// Hands this instance to ProtoFactory's recycle_instance under its class name;
		/// UserProto010034.reset calls this on each list element it discards.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleSkyGeneralDungeonPassedInfo>("tagSingleSkyGeneralDungeonPassedInfo", this);
		}
		/// <summary>
		/// Copies every member into its slot and then calls serialize_stream; the members
		/// themselves are not passed, so the slots must be current before that call.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = this.playerGuid;
			m_field_list[1].string_value = this.playerName;
			m_field_list[2].uint32_value = this.passedSkyGeneralDungeonID;
			m_field_list[3].uint32_value = this.passedIndex;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset runs first so members and slots start at zero or empty; unserialize_stream then
		/// reads into the slots, and the members are read back from slots 0 to 3 in the same order
		/// Serialize filled them.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.playerGuid = field.uint64_value;
			field = m_field_list[1];
			this.playerName = field.string_value;
			field = m_field_list[2];
			this.passedSkyGeneralDungeonID = field.uint32_value;
			field = m_field_list[3];
			this.passedIndex = field.uint32_value;
		}
	}

	/// <summary>
	/// Carries no data: with m_field_size 0, reset has no slots to prepare, and Serialize and
	/// Deserialize only call the base stream routines.
	/// </summary>
	public class UserProto010033 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto010033()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010033>("UserProto010033", this);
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

	/// <summary>
	/// Wraps one repeated-message slot whose list holds tagSingleSkyGeneralDungeonPassedInfo
	/// elements; slot 0's field_type_name names that element type.
	/// </summary>
	public class UserProto010034 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Owns its elements: reset disposes each one before clearing, so an element taken from
		/// here must not be used once this message is reset or deserialized again.
		/// </summary>
		public List<tagSingleSkyGeneralDungeonPassedInfo> skyGeneralDungeonPassedHistory = new List<tagSingleSkyGeneralDungeonPassedInfo>();
		public UserProto010034()
		{
			// One slot only: the whole list travels in slot 0 however many elements it holds, and
			// an empty list still occupies that slot.
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_message;
			field.field_type_name = "tagSingleSkyGeneralDungeonPassedInfo";
			// Old elements are disposed one by one before Clear so each element's own Dispose
			// runs; clearing alone would drop them without that call.
			if(this.skyGeneralDungeonPassedHistory != null && this.skyGeneralDungeonPassedHistory.Count > 0)
			{
				for(int i = 0; i < this.skyGeneralDungeonPassedHistory.Count; i++)
				{
					this.skyGeneralDungeonPassedHistory[i].Dispose();
				}
				this.skyGeneralDungeonPassedHistory.Clear();
			}
			// A null slot means the slot is detached, which is the state Deserialize leaves it in,
			// so reset binds the member list to it. Otherwise the slot's existing list is emptied,
			// and that is the member list whenever reset or Serialize bound it earlier.
			if(field.object_value == null)
			{
				field.object_value = this.skyGeneralDungeonPassedHistory;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010034>("UserProto010034", this);
		}
		/// <summary>
		/// Slot 0 is pointed at the member list itself, not a copy, so serialize_stream sees the
		/// list as it stands at this call.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.skyGeneralDungeonPassedHistory;
			serialize_stream(stream);
		}
		/// <summary>
		/// After the read, slot 0's list is drained into the member list, then the slot is set to
		/// null and its list cleared, so the elements are held only by
		/// skyGeneralDungeonPassedHistory. For example, a read yielding three entries leaves the
		/// member (emptied by reset) with Count 3 and field_list with Count 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			// The as cast yields null if the slot holds something that is not an IList, and the
			// member list then stays empty from reset.
			field_list = field.object_value as IList;
			// Clearing the slot reference here makes the next reset bind the member list to the
			// slot again instead of clearing whatever list the read produced.
			field.object_value = null;
			if(field_list != null)
			{
				for(int i = 0; i < field_list.Count; i++)
				{
					this.skyGeneralDungeonPassedHistory.Add(field_list[i] as tagSingleSkyGeneralDungeonPassedInfo);
				}
				field_list.Clear();
			}
		}
	}

	/// <summary>
	/// One uint32 slot mirrored by curDungeonID, with the same layout and the same reset, Serialize
	/// and Deserialize steps as UserProto010037.
	/// </summary>
	public class UserProto010035 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 curDungeonID;
		public UserProto010035()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.curDungeonID = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010035>("UserProto010035", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.curDungeonID;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.curDungeonID = field.uint32_value;
		}
	}

	/// <summary>
	/// No fields; same shape as UserProto010033, so only the base stream routines run.
	/// </summary>
	public class UserProto010036 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto010036()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010036>("UserProto010036", this);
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

	/// <summary>
	/// One uint32 slot mirrored by curDungeonID, laid out like UserProto010035.
	/// </summary>
	public class UserProto010037 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 curDungeonID;
		public UserProto010037()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.curDungeonID = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010037>("UserProto010037", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.curDungeonID;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.curDungeonID = field.uint32_value;
		}
	}

	/// <summary>
	/// No fields; Serialize and Deserialize only call the base stream routines.
	/// </summary>
	public class UserProto010038 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto010038()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010038>("UserProto010038", this);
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

	/// <summary>
	/// Four slots in fixed order: a uint32 followed by three floats, with slot 0 for dungeonID and
	/// slots 1 to 3 for posX, posY and posHeight.
	/// </summary>
	public class UserProto010040 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 dungeonID;
		public float posX;
		public float posY;
		public float posHeight;
		public UserProto010040()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.dungeonID = 0;
			field = m_field_list[1];
			// Typed kFT_float, so this slot's value lives in float_value; Serialize and
			// Deserialize use float_value for slots 1 to 3 to match.
			field.field_type = ProtoWriterStream.eType.kFT_float;
			field.float_value = 0;
			this.posX = 0;
			field = m_field_list[2];
			field.field_type = ProtoWriterStream.eType.kFT_float;
			field.float_value = 0;
			this.posY = 0;
			field = m_field_list[3];
			field.field_type = ProtoWriterStream.eType.kFT_float;
			field.float_value = 0;
			this.posHeight = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010040>("UserProto010040", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.dungeonID;
			m_field_list[1].float_value = this.posX;
			m_field_list[2].float_value = this.posY;
			m_field_list[3].float_value = this.posHeight;
			serialize_stream(stream);
		}
		/// <summary>
		/// Reads the four slots back in the same 0 to 3 order Serialize filled them, so the
		/// position components stay with the right members only while both methods keep that order.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.dungeonID = field.uint32_value;
			field = m_field_list[1];
			this.posX = field.float_value;
			field = m_field_list[2];
			this.posY = field.float_value;
			field = m_field_list[3];
			this.posHeight = field.float_value;
		}
	}

	/// <summary>
	/// No fields; the message has no slots to fill.
	/// </summary>
	public class UserProto010041 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto010041()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010041>("UserProto010041", this);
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

	/// <summary>
	/// One uint32 slot for todayEnterSeconds; UserProto010052 has the identical layout.
	/// </summary>
	public class UserProto010042 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 todayEnterSeconds;
		public UserProto010042()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.todayEnterSeconds = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010042>("UserProto010042", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.todayEnterSeconds;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.todayEnterSeconds = field.uint32_value;
		}
	}

	/// <summary>
	/// One uint32 slot for enterMapID.
	/// </summary>
	public class UserProto010043 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 enterMapID;
		public UserProto010043()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.enterMapID = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010043>("UserProto010043", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.enterMapID;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.enterMapID = field.uint32_value;
		}
	}

	/// <summary>
	/// No fields; only the base stream routines run.
	/// </summary>
	public class UserProto010045 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto010045()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010045>("UserProto010045", this);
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

	/// <summary>
	/// Single repeated-message slot of tagItemGainedNoticeData; reset and Deserialize follow the
	/// same dispose, rebind and drain steps as UserProto010034, with lootItemList as the owning
	/// list.
	/// </summary>
	public class UserProto010046 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagItemGainedNoticeData> lootItemList = new List<tagItemGainedNoticeData>();
		public UserProto010046()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_message;
			field.field_type_name = "tagItemGainedNoticeData";
			if(this.lootItemList != null && this.lootItemList.Count > 0)
			{
				for(int i = 0; i < this.lootItemList.Count; i++)
				{
					// Each element's own Dispose runs before Clear drops it, as in
					// UserProto010034.reset.
					this.lootItemList[i].Dispose();
				}
				this.lootItemList.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = this.lootItemList;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010046>("UserProto010046", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.lootItemList;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			field_list = field.object_value as IList;
			// Detaches the read list from slot 0 so the next reset binds lootItemList there again.
			field.object_value = null;
			if(field_list != null)
			{
				for(int i = 0; i < field_list.Count; i++)
				{
					this.lootItemList.Add(field_list[i] as tagItemGainedNoticeData);
				}
				field_list.Clear();
			}
		}
	}

	/// <summary>
	/// Three uint32 slots in order: killedNormalMonsterCount, killedBossCount, escapedMonsterCount.
	/// </summary>
	public class UserProto010048 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 killedNormalMonsterCount;
		public UInt32 killedBossCount;
		public UInt32 escapedMonsterCount;
		public UserProto010048()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.killedNormalMonsterCount = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.killedBossCount = 0;
			field = m_field_list[2];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.escapedMonsterCount = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010048>("UserProto010048", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.killedNormalMonsterCount;
			m_field_list[1].uint32_value = this.killedBossCount;
			m_field_list[2].uint32_value = this.escapedMonsterCount;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.killedNormalMonsterCount = field.uint32_value;
			field = m_field_list[1];
			this.killedBossCount = field.uint32_value;
			field = m_field_list[2];
			this.escapedMonsterCount = field.uint32_value;
		}
	}

	/// <summary>
	/// Mixes a scalar and a list: slot 0 is the uint32 noticeType and slot 1 is a repeated
	/// tagItemGainedNoticeData, so the list steps work on m_field_list[1], not [0].
	/// </summary>
	public class UserProto010050 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 noticeType;
		public List<tagItemGainedNoticeData> itemList = new List<tagItemGainedNoticeData>();
		public UserProto010050()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.noticeType = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_message;
			field.field_type_name = "tagItemGainedNoticeData";
			if(this.itemList != null && this.itemList.Count > 0)
			{
				for(int i = 0; i < this.itemList.Count; i++)
				{
					this.itemList[i].Dispose();
				}
				this.itemList.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = this.itemList;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010050>("UserProto010050", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.noticeType;
			// Slot 1 gets the itemList reference itself, so the elements written are those in
			// itemList at this call.
			m_field_list[1].object_value = this.itemList;
			serialize_stream(stream);
		}
		/// <summary>
		/// noticeType is copied from slot 0 before slot 1's list is drained; the two slots are
		/// independent, so the order only has to match the slot indices.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			this.noticeType = field.uint32_value;
			field = m_field_list[1];
			field_list = field.object_value as IList;
			// Nulls slot 1 after taking its list, so the next reset binds itemList there again;
			// slot 0 is not touched by this.
			field.object_value = null;
			if(field_list != null)
			{
				for(int i = 0; i < field_list.Count; i++)
				{
					this.itemList.Add(field_list[i] as tagItemGainedNoticeData);
				}
				field_list.Clear();
			}
		}
	}

	/// <summary>
	/// No fields; only the base stream routines run.
	/// </summary>
	public class UserProto010051 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto010051()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010051>("UserProto010051", this);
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

	/// <summary>
	/// One uint32 slot for todayEnterSeconds, the same layout as UserProto010042.
	/// </summary>
	public class UserProto010052 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 todayEnterSeconds;
		public UserProto010052()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.todayEnterSeconds = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010052>("UserProto010052", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.todayEnterSeconds;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.todayEnterSeconds = field.uint32_value;
		}
	}

	/// <summary>
	/// No fields; only the base stream routines run.
	/// </summary>
	public class UserProto010053 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto010053()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010053>("UserProto010053", this);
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

	/// <summary>
	/// Slot 0 is a uint32 and slot 1 a repeated uint32 list; its elements are plain numbers, so
	/// reset only clears them, with no Dispose pass.
	/// </summary>
	public class UserProto010054 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 totalPassedTimeCount;
		public List<UInt32> gotBonusIndexes = new List<UInt32>();
		public UserProto010054()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.totalPassedTimeCount = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_repeated_uint32;
			// Cleared before the slot check, so when the slot already holds this same list the
			// later Clear finds it empty.
			this.gotBonusIndexes.Clear();
			if(field.object_value == null)
			{
				field.object_value = this.gotBonusIndexes;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010054>("UserProto010054", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.totalPassedTimeCount;
			// Points slot 1 at the member list; after a Deserialize this is the list taken from
			// the read, not the one created with the instance.
			m_field_list[1].object_value = this.gotBonusIndexes;
			serialize_stream(stream);
		}
		/// <summary>
		/// Unlike the message-list classes, gotBonusIndexes is replaced by the list the read left
		/// in slot 1 rather than filled from it, so a caller holding the old list reference does
		/// not see the new values.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.totalPassedTimeCount = field.uint32_value;
			field = m_field_list[1];
			// When slot 1 holds no List<UInt32>, the as cast sets gotBonusIndexes to null.
			this.gotBonusIndexes = field.object_value as List<UInt32>;
			// Nulling the slot makes the next reset clear gotBonusIndexes, which is now the read
			// list, and bind it back into slot 1.
			field.object_value = null;
		}
	}

	/// <summary>
	/// One uint32 slot for bonusIndex; UserProto010056 has the same layout.
	/// </summary>
	public class UserProto010055 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 bonusIndex;
		public UserProto010055()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.bonusIndex = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010055>("UserProto010055", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.bonusIndex;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.bonusIndex = field.uint32_value;
		}
	}

	/// <summary>
	/// One uint32 slot for bonusIndex, laid out like UserProto010055.
	/// </summary>
	public class UserProto010056 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 bonusIndex;
		public UserProto010056()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.bonusIndex = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010056>("UserProto010056", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.bonusIndex;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.bonusIndex = field.uint32_value;
		}
	}

	/// <summary>
	/// Four uint32 slots in order: mmMaxHP, mmCurHP, curWave, livingMonsterCount. All four share
	/// kFT_uint32, so the slot index is the only thing that ties a value to its member.
	/// </summary>
	public class UserProto010062 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 mmMaxHP;
		public UInt32 mmCurHP;
		public UInt32 curWave;
		public UInt32 livingMonsterCount;
		public UserProto010062()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.mmMaxHP = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.mmCurHP = 0;
			field = m_field_list[2];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.curWave = 0;
			field = m_field_list[3];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.livingMonsterCount = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010062>("UserProto010062", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.mmMaxHP;
			m_field_list[1].uint32_value = this.mmCurHP;
			m_field_list[2].uint32_value = this.curWave;
			m_field_list[3].uint32_value = this.livingMonsterCount;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.mmMaxHP = field.uint32_value;
			field = m_field_list[1];
			this.mmCurHP = field.uint32_value;
			field = m_field_list[2];
			this.curWave = field.uint32_value;
			field = m_field_list[3];
			this.livingMonsterCount = field.uint32_value;
		}
	}

	/// <summary>
	/// No fields; only the base stream routines run.
	/// </summary>
	public class UserProto010063 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto010063()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010063>("UserProto010063", this);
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

	/// <summary>
	/// Two uint32 slots, historyBestWave then todayBestWave; UserProto010068 uses the same layout.
	/// </summary>
	public class UserProto010064 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 historyBestWave;
		public UInt32 todayBestWave;
		public UserProto010064()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.historyBestWave = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.todayBestWave = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010064>("UserProto010064", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.historyBestWave;
			m_field_list[1].uint32_value = this.todayBestWave;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.historyBestWave = field.uint32_value;
			field = m_field_list[1];
			this.todayBestWave = field.uint32_value;
		}
	}

	/// <summary>
	/// Two uint32 slots: dungeonID at 0 and startWave at 1.
	/// </summary>
	public class UserProto010066 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 dungeonID;
		public UInt32 startWave;
		public UserProto010066()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.dungeonID = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.startWave = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010066>("UserProto010066", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.dungeonID;
			m_field_list[1].uint32_value = this.startWave;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.dungeonID = field.uint32_value;
			field = m_field_list[1];
			this.startWave = field.uint32_value;
		}
	}

	/// <summary>
	/// No fields; only the base stream routines run.
	/// </summary>
	public class UserProto010067 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto010067()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010067>("UserProto010067", this);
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

	/// <summary>
	/// Same two-slot layout as UserProto010064: historyBestWave at 0, todayBestWave at 1.
	/// </summary>
	public class UserProto010068 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 historyBestWave;
		public UInt32 todayBestWave;
		public UserProto010068()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.historyBestWave = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.todayBestWave = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010068>("UserProto010068", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.historyBestWave;
			m_field_list[1].uint32_value = this.todayBestWave;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.historyBestWave = field.uint32_value;
			field = m_field_list[1];
			this.todayBestWave = field.uint32_value;
		}
	}

	/// <summary>
	/// Two uint32 slots: nextWaveIndex at 0, enterTime at 1.
	/// </summary>
	public class UserProto010070 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 nextWaveIndex;
		public UInt32 enterTime;
		public UserProto010070()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.nextWaveIndex = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.enterTime = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010070>("UserProto010070", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.nextWaveIndex;
			m_field_list[1].uint32_value = this.enterTime;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.nextWaveIndex = field.uint32_value;
			field = m_field_list[1];
			this.enterTime = field.uint32_value;
		}
	}

	/// <summary>
	/// Three slots with the list in the middle: curWave at 0, the repeated
	/// tagDungeonKillMonsterTarget list at 1 and totalPassedPlayerCount at 2; reset, Serialize and
	/// Deserialize all step through them in that order.
	/// </summary>
	public class UserProto010072 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 curWave;
		public List<tagDungeonKillMonsterTarget> killMonsterTargets = new List<tagDungeonKillMonsterTarget>();
		public UInt32 totalPassedPlayerCount;
		public UserProto010072()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.curWave = 0;
			field = m_field_list[1];
			field.field_type = ProtoWriterStream.eType.kFT_message;
			field.field_type_name = "tagDungeonKillMonsterTarget";
			// Each old target is disposed before Clear, as in the other message-list classes, so
			// elements taken from killMonsterTargets must not be used after the next reset.
			if(this.killMonsterTargets != null && this.killMonsterTargets.Count > 0)
			{
				for(int i = 0; i < this.killMonsterTargets.Count; i++)
				{
					this.killMonsterTargets[i].Dispose();
				}
				this.killMonsterTargets.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = this.killMonsterTargets;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			// Slot 2 is prepared after the list block, so indices 0 to 2 are all typed by the end
			// of reset; m_field_size 3 in the constructor covers this slot.
			field = m_field_list[2];
			field.field_type = ProtoWriterStream.eType.kFT_uint32;
			field.uint32_value = 0;
			this.totalPassedPlayerCount = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010072>("UserProto010072", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.curWave;
			// Slot 1 takes the member list reference, not a copy, between the two scalar slots.
			m_field_list[1].object_value = this.killMonsterTargets;
			m_field_list[2].uint32_value = this.totalPassedPlayerCount;
			serialize_stream(stream);
		}
		/// <summary>
		/// For example, a read with curWave 5, two targets and totalPassedPlayerCount 40 leaves
		/// curWave 5, killMonsterTargets with Count 2, totalPassedPlayerCount 40 and slot 1 set to
		/// null.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			this.curWave = field.uint32_value;
			field = m_field_list[1];
			field_list = field.object_value as IList;
			// Slot 1 is detached before its items are copied, so the next reset binds
			// killMonsterTargets there again; field_list keeps the items until the Clear below.
			field.object_value = null;
			if(field_list != null)
			{
				for(int i = 0; i < field_list.Count; i++)
				{
					this.killMonsterTargets.Add(field_list[i] as tagDungeonKillMonsterTarget);
				}
				field_list.Clear();
			}
			field = m_field_list[2];
			this.totalPassedPlayerCount = field.uint32_value;
		}
	}
}
