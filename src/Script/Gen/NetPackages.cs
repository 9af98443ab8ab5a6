/*
 * Defines pooled message classes that move values between their public fields and a base-class
 * slot list, m_field_list. Each constructor sets m_field_size, lets init_fields build the slots,
 * and then calls reset, which tags each slot with a type code and zeroes both the slot and its
 * field. Serialize copies the public fields into the slots before serialize_stream writes them.
 * Deserialize resets, lets unserialize_stream fill the slots, and copies the values back out.
 * Nested messages and lists of them are created through ProtoFactory, and Dispose hands each
 * instance to the factory's recycle_instance instead of freeing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{

	/// <summary>
	/// Message with one unsigned slot for wantIllusionLevel. The public field and slot 0 are
	/// separate copies, kept in step only by Serialize and Deserialize.
	/// </summary>
	public class UserProto007077 : ProtoMessage,IDisposable, IObjectInPool
	{
		public uint wantIllusionLevel;

		public UserProto007077()
		{
			// m_field_size has to be set before init_fields, which builds the slots. reset reads
			// m_field_list[0], so it must run after init_fields.
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		/// <summary>
		/// Returns the object to its empty state. Slot 0 gets type code 3, which is the code set
		/// wherever a uint32_value slot is used in this file, and both the slot and the field go to
		/// 0. Deserialize calls this first, so a slot the read leaves untouched holds 0 rather than
		/// a value from earlier use.
		/// </summary>
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.wantIllusionLevel = 0;
		}

		/// <summary>
		/// Frees nothing. It passes this object to recycle_instance, keyed by a class-name string
		/// typed by hand in each class, so renaming the class means updating this string as well.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007077>("UserProto007077", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Refreshes the slot from the public field, so any assignment to wantIllusionLevel
			// since the last write reaches the stream. Without this step, serialize_stream would
			// write whatever the slot held before.
			this.m_field_list[0].uint32_value = this.wantIllusionLevel;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// The order is reset, then the base read, then the copy-out. Reading the slot before
			// unserialize_stream would give the 0 that reset just stored.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.wantIllusionLevel = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Same one-uint layout and call order as UserProto007077, carrying curIllusionLevel instead.
	/// </summary>
	public class UserProto007078 : ProtoMessage,IDisposable, IObjectInPool
	{
		public uint curIllusionLevel;

		public UserProto007078()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curIllusionLevel = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007078>("UserProto007078", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot is refreshed right before the write, so the latest curIllusionLevel is what
			// gets sent.
			this.m_field_list[0].uint32_value = this.curIllusionLevel;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.curIllusionLevel = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Message with no slots. m_field_size is 0 and reset has nothing to clear, so Serialize and
	/// Deserialize only delegate to the base stream calls and the object holds no data of its own.
	/// </summary>
	public class UserProto007079 : ProtoMessage,IDisposable, IObjectInPool
	{

		public UserProto007079()
		{
			this.m_field_size = 0;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007079>("UserProto007079", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Six-slot message: five uints in slots 0 to 4 and the uint list skillIDs in slot 5. The slot
	/// order is fixed only by the indexes used in reset, Serialize and Deserialize, so all three
	/// have to stay aligned.
	/// </summary>
	public class UserProto007080 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint curAdvancedLevel;

		public uint curGrowValue;

		public uint curIllusionLevel;

		public uint aptitudeDanNum;

		public uint flyupDanNum;

		public List<uint> skillIDs = new List<uint>();

		public UserProto007080()
		{
			// Must equal the highest slot index used below plus one (5 + 1 = 6). Adding a field
			// means raising this value and adding the slot in all three methods.
			this.m_field_size = 6;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curAdvancedLevel = 0;
			field = this.m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curGrowValue = 0;
			field = this.m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curIllusionLevel = 0;
			field = this.m_field_list[3];
			field.field_type = 3;
			field.uint32_value = 0;
			this.aptitudeDanNum = 0;
			field = this.m_field_list[4];
			field.field_type = 3;
			field.uint32_value = 0;
			this.flyupDanNum = 0;
			// Slot 5 holds a list tagged 103. The public list is emptied first. If the slot has no
			// list, it is bound to skillIDs; otherwise the list it already holds is emptied in
			// place. Either way, the slot starts empty.
			field = this.m_field_list[5];
			field.field_type = 103;
			this.skillIDs.Clear();
			if (field.object_value == null)
			{
				field.object_value = this.skillIDs;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007080>("UserProto007080", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.curAdvancedLevel;
			this.m_field_list[1].uint32_value = this.curGrowValue;
			this.m_field_list[2].uint32_value = this.curIllusionLevel;
			this.m_field_list[3].uint32_value = this.aptitudeDanNum;
			this.m_field_list[4].uint32_value = this.flyupDanNum;
			// Assigns a reference, not a copy, so the slot and skillIDs are the same list when
			// serialize_stream runs.
			this.m_field_list[5].object_value = this.skillIDs;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.curAdvancedLevel = field.uint32_value;
			field = this.m_field_list[1];
			this.curGrowValue = field.uint32_value;
			field = this.m_field_list[2];
			this.curIllusionLevel = field.uint32_value;
			field = this.m_field_list[3];
			this.aptitudeDanNum = field.uint32_value;
			field = this.m_field_list[4];
			this.flyupDanNum = field.uint32_value;
			// skillIDs takes over the list found in the slot, and the slot is then set to null so
			// the next reset binds skillIDs back into it. If the slot held something other than a
			// List<uint>, the as cast leaves skillIDs null.
			field = this.m_field_list[5];
			this.skillIDs = (field.object_value as List<uint>);
			field.object_value = null;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// One-flag message. The bool travels in an int32 slot tagged 10, not in a dedicated bool slot.
	/// </summary>
	public class UserProto007081 : ProtoMessage,IDisposable, IObjectInPool
	{
		public bool autoBuyItem;

		public UserProto007081()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 10;
			field.int32_value = 0;
			this.autoBuyItem = false;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007081>("UserProto007081", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// true is written as 1 and false as 0.
			this.m_field_list[0].int32_value = (this.autoBuyItem ? 1 : 0);
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			// Any nonzero value reads as true: a stored 1 or 7 both give true, and only 0 gives
			// false.
			this.autoBuyItem = (field.int32_value != 0);
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Four slots: two uints, the isCrit flag encoded as an int32 in slot 2, and a uint list in
	/// slot 3 that is bound, cleared and handed over the same way as in UserProto007080.
	/// </summary>
	public class UserProto007082 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint curAdvancedLevel;

		public uint curGrowValue;

		public bool isCrit;

		public List<uint> skillIDs = new List<uint>();

		public UserProto007082()
		{
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curAdvancedLevel = 0;
			field = this.m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curGrowValue = 0;
			field = this.m_field_list[2];
			field.field_type = 10;
			field.int32_value = 0;
			this.isCrit = false;
			// The list slot is processed last, after the three scalars, matching index 3 in
			// Serialize and Deserialize.
			field = this.m_field_list[3];
			field.field_type = 103;
			this.skillIDs.Clear();
			if (field.object_value == null)
			{
				field.object_value = this.skillIDs;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007082>("UserProto007082", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.curAdvancedLevel;
			this.m_field_list[1].uint32_value = this.curGrowValue;
			// Same 1/0 encoding of the flag as UserProto007081.
			this.m_field_list[2].int32_value = (this.isCrit ? 1 : 0);
			this.m_field_list[3].object_value = this.skillIDs;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.curAdvancedLevel = field.uint32_value;
			field = this.m_field_list[1];
			this.curGrowValue = field.uint32_value;
			field = this.m_field_list[2];
			this.isCrit = (field.int32_value != 0);
			field = this.m_field_list[3];
			// Adopts the read list and clears the slot, so the next reset rebinds skillIDs.
			this.skillIDs = (field.object_value as List<uint>);
			field.object_value = null;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Same one-uint layout as UserProto007077, under its own pool name.
	/// </summary>
	public class UserProto007083 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint wantIllusionLevel;

		public UserProto007083()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.wantIllusionLevel = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007083>("UserProto007083", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.wantIllusionLevel;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.wantIllusionLevel = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Same one-uint layout as UserProto007078, under its own pool name.
	/// </summary>
	public class UserProto007084 : ProtoMessage,IDisposable, IObjectInPool
	{
		public uint curIllusionLevel;

		public UserProto007084()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curIllusionLevel = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007084>("UserProto007084", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.curIllusionLevel;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.curIllusionLevel = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Record of two uints, positionID and curSchedule. tagProtoQizhenData keeps a list of these
	/// objects and disposes them on reset.
	/// </summary>
	public class tagProtoQizhenPositionData : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint positionID;

		public uint curSchedule;

		public tagProtoQizhenPositionData()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.positionID = 0;
			field = this.m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curSchedule = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagProtoQizhenPositionData>("tagProtoQizhenPositionData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.positionID;
			this.m_field_list[1].uint32_value = this.curSchedule;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Slots are read back in index order: 0 into positionID, then 1 into curSchedule.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.positionID = field.uint32_value;
			field = this.m_field_list[1];
			this.curSchedule = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Three slots: qizhenID, a list of tagProtoQizhenPositionData objects in slot 1, and
	/// qilinTimes. The list elements are pooled objects held by this instance: reset disposes them,
	/// and Deserialize refills the list from the read.
	/// </summary>
	public class tagProtoQizhenData : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint qizhenID;

		public List<tagProtoQizhenPositionData> positionDatas = new List<tagProtoQizhenPositionData>();

		public uint qilinTimes;

		public tagProtoQizhenData()
		{
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.qizhenID = 0;
			// Slot 1 is tagged 108 together with the element class name, which is the same string
			// that class passes to recycle_instance.
			field = this.m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "tagProtoQizhenPositionData";
			// Each element is disposed before the list is cleared, because Clear alone would drop
			// the objects without passing them to recycle_instance. A null or empty list skips the
			// loop.
			if (this.positionDatas != null && this.positionDatas.Count > 0)
			{
				for (int i = 0; i < this.positionDatas.Count; i = i + 1)
				{
					this.positionDatas[i].Dispose();
				}
				this.positionDatas.Clear();
			}
			// Binds the slot to positionDatas or empties the list it holds. After a Serialize, the
			// slot already refers to positionDatas, so this second Clear runs on the list just
			// emptied.
			if (field.object_value == null)
			{
				field.object_value = this.positionDatas;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = this.m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			this.qilinTimes = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagProtoQizhenData>("tagProtoQizhenData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.qizhenID;
			// The slot refers to the live list, so the elements written are exactly the objects
			// currently in positionDatas.
			this.m_field_list[1].object_value = this.positionDatas;
			this.m_field_list[2].uint32_value = this.qilinTimes;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			// tmplist holds the slot's list while its elements are moved across.
			IList tmplist = null;
			field = this.m_field_list[0];
			this.qizhenID = field.uint32_value;
			field = this.m_field_list[1];
			// Unlike the uint lists, the elements are copied one by one into positionDatas, which
			// reset has just emptied, instead of adopting the read list. The read list is then
			// cleared and the slot set to null, so the next reset rebinds positionDatas. For
			// example, a read list of 3 entries leaves positionDatas holding those 3 objects and
			// tmplist empty. An entry of another type is added as null by the as cast.
			tmplist = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (tmplist != null)
			{
				for (int i = 0; i < tmplist.Count; i = i + 1)
				{
					this.positionDatas.Add(tmplist[i] as tagProtoQizhenPositionData);
				}
				tmplist.Clear();
			}
			// qilinTimes is read after the list, from slot 2.
			field = this.m_field_list[2];
			this.qilinTimes = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Payload-free message, like UserProto007079: zero slots and nothing to reset or copy.
	/// </summary>
	public class UserProto007085 : ProtoMessage, IDisposable, IObjectInPool
	{

		public UserProto007085()
		{
			this.m_field_size = 0;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007085>("UserProto007085", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// One-slot message carrying a list of tagProtoQizhenData objects, with the same
	/// dispose-on-reset and move-on-read handling as tagProtoQizhenData's position list.
	/// </summary>
	public class UserProto007086 : ProtoMessage,IDisposable, IObjectInPool
	{
		public List<tagProtoQizhenData> qizhenDatas = new List<tagProtoQizhenData>();

		public UserProto007086()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagProtoQizhenData";
			// Every held tagProtoQizhenData is passed to Dispose before the list is emptied.
			if (this.qizhenDatas != null && this.qizhenDatas.Count > 0)
			{
				for (int i = 0; i < this.qizhenDatas.Count; i = i + 1)
				{
					this.qizhenDatas[i].Dispose();
				}
				this.qizhenDatas.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.qizhenDatas;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007086>("UserProto007086", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.qizhenDatas;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			IList tmplist = null;
			field = this.m_field_list[0];
			// Moves each read element into qizhenDatas, then empties the read list and nulls the
			// slot. A missing list (null) leaves qizhenDatas empty.
			tmplist = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (tmplist != null)
			{
				for (int i = 0; i < tmplist.Count; i = i + 1)
				{
					this.qizhenDatas.Add(tmplist[i] as tagProtoQizhenData);
				}
				tmplist.Clear();
			}
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Two-uint message pairing qizhenID with positionID, in slots 0 and 1.
	/// </summary>
	public class UserProto007087 : ProtoMessage,IDisposable, IObjectInPool
	{
		public uint qizhenID;

		public uint positionID;

		public UserProto007087()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.qizhenID = 0;
			field = this.m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			this.positionID = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007087>("UserProto007087", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.qizhenID;
			this.m_field_list[1].uint32_value = this.positionID;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.qizhenID = field.uint32_value;
			field = this.m_field_list[1];
			this.positionID = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Holds one nested tagProtoQizhenData in slot 0, tagged 8. The field initializer runs before
	/// the constructor body, so repairData already exists when reset first runs, and reset resets
	/// it instead of creating a new one.
	/// </summary>
	public class UserProto007088 : ProtoMessage, IDisposable, IObjectInPool
	{
		public tagProtoQizhenData repairData = ProtoFactory.Instance().create_instance("tagProtoQizhenData") as tagProtoQizhenData;

		public UserProto007088()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagProtoQizhenData";
			// Reuses the current object if there is one; otherwise it asks the factory for a new
			// one. In both cases the slot then refers to repairData.
			if (this.repairData != null)
			{
				this.repairData.reset();
			}
			else
			{
				this.repairData = (ProtoFactory.Instance().create_instance("tagProtoQizhenData") as tagProtoQizhenData);
			}
			field.object_value = this.repairData;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007088>("UserProto007088", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.repairData;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			// The previously held repairData is passed to Dispose, then replaced by whatever
			// object the read left in the slot. The slot is then cleared so the next reset rebinds
			// it. If the slot holds no tagProtoQizhenData, repairData becomes null, and the next
			// reset takes the else branch to create one.
			if (this.repairData != null)
			{
				this.repairData.Dispose();
			}
			this.repairData = (field.object_value as tagProtoQizhenData);
			field.object_value = null;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// One-uint message carrying qizhenID in slot 0.
	/// </summary>
	public class UserProto007089 : ProtoMessage,IDisposable, IObjectInPool
	{
		public uint qizhenID;

		public UserProto007089()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.qizhenID = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007089>("UserProto007089", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.qizhenID;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.qizhenID = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Same single nested-message shape as UserProto007088, with the field named qizhenData.
	/// </summary>
	public class UserProto007090 : ProtoMessage,IDisposable, IObjectInPool
	{
		public tagProtoQizhenData qizhenData = ProtoFactory.Instance().create_instance("tagProtoQizhenData") as tagProtoQizhenData;

		public UserProto007090()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagProtoQizhenData";
			if (this.qizhenData != null)
			{
				this.qizhenData.reset();
			}
			else
			{
				this.qizhenData = (ProtoFactory.Instance().create_instance("tagProtoQizhenData") as tagProtoQizhenData);
			}
			field.object_value = this.qizhenData;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007090>("UserProto007090", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Points the slot at the current qizhenData, which may have been replaced by a
			// Deserialize since reset bound it.
			this.m_field_list[0].object_value = this.qizhenData;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			// Disposes the held instance, adopts the read one, and clears the slot, exactly as
			// UserProto007088 does.
			if (this.qizhenData != null)
			{
				this.qizhenData.Dispose();
			}
			this.qizhenData = (field.object_value as tagProtoQizhenData);
			field.object_value = null;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Four slots: shengqiID and curAdvancedLevel as uints, plus two uint lists, activedPositions
	/// and skillIDs, in slots 2 and 3.
	/// </summary>
	public class tagProtoShengqiData : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint shengqiID;

		public uint curAdvancedLevel;

		public List<uint> activedPositions = new List<uint>();

		public List<uint> skillIDs = new List<uint>();

		public tagProtoShengqiData()
		{
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.shengqiID = 0;
			field = this.m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curAdvancedLevel = 0;
			// Each list slot is bound or cleared independently, so one slot that still holds a
			// list does not affect the other.
			field = this.m_field_list[2];
			field.field_type = 103;
			this.activedPositions.Clear();
			if (field.object_value == null)
			{
				field.object_value = this.activedPositions;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = this.m_field_list[3];
			field.field_type = 103;
			this.skillIDs.Clear();
			if (field.object_value == null)
			{
				field.object_value = this.skillIDs;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagProtoShengqiData>("tagProtoShengqiData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.shengqiID;
			this.m_field_list[1].uint32_value = this.curAdvancedLevel;
			this.m_field_list[2].object_value = this.activedPositions;
			this.m_field_list[3].object_value = this.skillIDs;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.shengqiID = field.uint32_value;
			field = this.m_field_list[1];
			this.curAdvancedLevel = field.uint32_value;
			// Both lists are taken over from their slots, and each slot is nulled so the next
			// reset binds the public lists back in.
			field = this.m_field_list[2];
			this.activedPositions = (field.object_value as List<uint>);
			field.object_value = null;
			field = this.m_field_list[3];
			this.skillIDs = (field.object_value as List<uint>);
			field.object_value = null;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Payload-free message: no slots, and the stream calls carry nothing.
	/// </summary>
	public class UserProto007091 : ProtoMessage, IDisposable, IObjectInPool
	{

		public UserProto007091()
		{
			this.m_field_size = 0;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007091>("UserProto007091", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Two slots: a list of tagProtoShengqiData objects in slot 0 and curSkillID in slot 1.
	/// </summary>
	public class UserProto007092 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagProtoShengqiData> shengqiDatas = new List<tagProtoShengqiData>();

		public uint curSkillID;

		public UserProto007092()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagProtoShengqiData";
			// Disposes each held tagProtoShengqiData before emptying the list; a null or empty
			// list is skipped.
			if (this.shengqiDatas != null && this.shengqiDatas.Count > 0)
			{
				for (int i = 0; i < this.shengqiDatas.Count; i = i + 1)
				{
					this.shengqiDatas[i].Dispose();
				}
				this.shengqiDatas.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.shengqiDatas;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = this.m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curSkillID = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007092>("UserProto007092", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.shengqiDatas;
			this.m_field_list[1].uint32_value = this.curSkillID;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			IList tmplist = null;
			field = this.m_field_list[0];
			// Same move-and-clear hand-off as the other message lists; curSkillID is read
			// afterwards from slot 1.
			tmplist = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (tmplist != null)
			{
				for (int i = 0; i < tmplist.Count; i = i + 1)
				{
					this.shengqiDatas.Add(tmplist[i] as tagProtoShengqiData);
				}
				tmplist.Clear();
			}
			field = this.m_field_list[1];
			this.curSkillID = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Two-uint message pairing shengqiID with position.
	/// </summary>
	public class UserProto007093 : ProtoMessage,IDisposable, IObjectInPool
	{
		public uint shengqiID;

		public uint position;

		public UserProto007093()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.shengqiID = 0;
			field = this.m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			this.position = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007093>("UserProto007093", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.shengqiID;
			this.m_field_list[1].uint32_value = this.position;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.shengqiID = field.uint32_value;
			field = this.m_field_list[1];
			this.position = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Single nested tagProtoShengqiData in slot 0, with the same create, reset and adopt-on-read
	/// lifecycle as UserProto007088.
	/// </summary>
	public class UserProto007094 : ProtoMessage, IDisposable, IObjectInPool
	{
		public tagProtoShengqiData shengqiData = ProtoFactory.Instance().create_instance("tagProtoShengqiData") as tagProtoShengqiData;

		public UserProto007094()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagProtoShengqiData";
			if (this.shengqiData != null)
			{
				this.shengqiData.reset();
			}
			else
			{
				this.shengqiData = (ProtoFactory.Instance().create_instance("tagProtoShengqiData") as tagProtoShengqiData);
			}
			field.object_value = this.shengqiData;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007094>("UserProto007094", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.shengqiData;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			// The old shengqiData is disposed before the reference is overwritten by the object
			// from the slot.
			if (this.shengqiData != null)
			{
				this.shengqiData.Dispose();
			}
			this.shengqiData = (field.object_value as tagProtoShengqiData);
			field.object_value = null;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// One-uint message carrying skillID; UserProto007096 has the same shape with curSkillID.
	/// </summary>
	public class UserProto007095 : ProtoMessage,IDisposable, IObjectInPool
	{
		public uint skillID;

		public UserProto007095()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.skillID = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007095>("UserProto007095", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.skillID;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.skillID = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// One-uint message carrying curSkillID in slot 0.
	/// </summary>
	public class UserProto007096 : ProtoMessage,IDisposable, IObjectInPool
	{
		public uint curSkillID;

		public UserProto007096()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curSkillID = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007096>("UserProto007096", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.curSkillID;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.curSkillID = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// One-uint message carrying grid; UserProto007098 has the same layout with curGrid.
	/// </summary>
	public class UserProto007097 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint grid;

		public UserProto007097()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.grid = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007097>("UserProto007097", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.grid;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.grid = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// One-uint message carrying curGrid in slot 0.
	/// </summary>
	public class UserProto007098 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint curGrid;

		public UserProto007098()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curGrid = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007098>("UserProto007098", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.curGrid;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.curGrid = field.uint32_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// One 64-bit unsigned slot, tagged 4 and read through uint64_value, carrying itemGuid. Both
	/// the slot and the field reset to 0uL.
	/// </summary>
	public class UserProto007099 : ProtoMessage,IDisposable, IObjectInPool
	{
		public ulong itemGuid;

		public UserProto007099()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0uL;
			this.itemGuid = 0uL;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007099>("UserProto007099", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The full 64-bit value is copied with no narrowing, so a value above uint.MaxValue,
			// such as 4294967296, reaches the slot unchanged.
			this.m_field_list[0].uint64_value = this.itemGuid;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.itemGuid = field.uint64_value;
		}
	}
}
namespace Proto
{

	/// <summary>
	/// Same 64-bit layout as UserProto007099, under its own class and pool name.
	/// </summary>
	public class UserProto007100 : ProtoMessage,IDisposable, IObjectInPool
	{
		public ulong itemGuid;

		public UserProto007100()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0uL;
			this.itemGuid = 0uL;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007100>("UserProto007100", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.itemGuid;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			// Copies all 64 bits back out of the slot; 0 is what remains when the read leaves the
			// slot untouched.
			this.itemGuid = field.uint64_value;
		}
	}
}
