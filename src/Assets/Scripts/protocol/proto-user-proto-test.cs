/*
 * Defines pooled message classes that copy their public fields to and from a fixed, indexed list
 * of ProtoField slots kept by the ProtoMessage base. Each constructor sets the slot count, calls
 * init_fields, then reset, which sets each slot's type code and zeroes both the slot and its
 * public field. Serialize copies the public fields into the slots and then calls serialize_stream.
 * Deserialize runs reset and unserialize_stream, then copies the slots back and detaches any list
 * or object slot. The tagProto classes appear in other messages as nested elements and are named
 * by class string. Dispose hands an instance back to ProtoFactory, while reset disposes the list
 * elements a message holds.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// Carries four uint values in slots 0 to 3, in declaration order. A slot's index, not its
	/// name, decides where a value goes, so reset, Serialize and Deserialize must use the same
	/// index for the same field.
	/// </summary>
	public class UserProto001074 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint findType;
		public uint type;
		public uint times;
		public uint vipTimes;
		/// <summary>
		/// m_field_size is set before init_fields, and reset runs last. reset addresses slots 0 to
		/// 3, one per declared field, so the count given here has to match the number of slots it
		/// touches.
		/// </summary>
		public UserProto001074()
		{
			m_field_size = 4ul;
			init_fields();
			reset();
		}
		/// <summary>
		/// Each slot gets type code 3 and value 0, and its public field is also set to 0, so the
		/// slot and the field agree before any read or write.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			findType = 0U;
			field = m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			type = 0U;
			field = m_field_list[2];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			times = 0U;
			field = m_field_list[3];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			vipTimes = 0U;
		}
		/// <summary>
		/// Dispose frees nothing itself. It passes this object and its own class name to
		/// ProtoFactory.recycle_instance, so the caller gives the object up at this point.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001074>("UserProto001074", this);
		}
		/// <summary>
		/// The public fields are the source of the written values. They are copied into the slots
		/// just before serialize_stream, so a value put straight into a slot is overwritten here.
		/// For example, times = 7 puts 7 in slot 2 before the write.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = findType;
			m_field_list[1].uint32_value = type;
			m_field_list[2].uint32_value = times;
			m_field_list[3].uint32_value = vipTimes;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset runs first so that any slot the stream does not fill keeps 0 instead of a value
		/// left over from an earlier use of a pooled instance. The slots are then copied back with
		/// the same indices Serialize uses.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			findType = field.uint32_value;
			field = m_field_list[1];
			type = field.uint32_value;
			field = m_field_list[2];
			times = field.uint32_value;
			field = m_field_list[3];
			vipTimes = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Element type for the infos list of UserProto001076. Its class name is the field_type_name
	/// that message gives that slot, and that message's reset disposes its instances. Here type is
	/// in slot 0 and times in slot 1.
	/// </summary>
	public class tagProtoVitalityInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint type;
		public uint times;
		public tagProtoVitalityInfo()
		{
			m_field_size = 2ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			type = 0U;
			field = m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			times = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagProtoVitalityInfo>("tagProtoVitalityInfo", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = type;
			m_field_list[1].uint32_value = times;
			serialize_stream(stream);
		}
		/// <summary>
		/// Same read order as the other messages: clear, parse, then copy slot 0 to type and slot 1
		/// to times.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.uint32_value;
			field = m_field_list[1];
			times = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Has no fields. The slot count is 0 and reset clears nothing, so Serialize and Deserialize
	/// only call the base stream routines with an empty slot list.
	/// </summary>
	public class UserProto001075 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public UserProto001075()
		{
			m_field_size = 0ul;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001075>("UserProto001075", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Holds one uint, a list of nested tagProtoVitalityInfo messages and a list of uint, so it
	/// uses both list handling patterns found in this file.
	/// </summary>
	public class UserProto001076 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint cur_vitality;
		/// <summary>
		/// infos owns its elements. reset disposes each one before clearing the list, so an element
		/// kept elsewhere has already been handed back to the factory once this message is reset or
		/// deserialized.
		/// </summary>
		public List<tagProtoVitalityInfo> infos = new List<tagProtoVitalityInfo>();
		/// <summary>
		/// Deserialize reassigns grades to whatever list slot 2 holds after parsing, so a reference
		/// saved earlier may not be the list the message uses afterwards.
		/// </summary>
		public List<uint> grades = new List<uint>();
		public UserProto001076()
		{
			m_field_size = 3ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			cur_vitality = 0U;
			// Slot 1 gets code 108 and the element class name, the same pairing every
			// nested-message list in this file uses.
			field = m_field_list[1];
			field.field_type = 108ul;
			field.field_type_name = "tagProtoVitalityInfo";
			// Each element is disposed so it goes back to the pool. Clearing the list alone would
			// drop the elements without recycling them.
			if (infos != null && infos.Count > 0)
			{
				for (int i = 0; i < infos.Count; ++i)
				{
					infos[i].Dispose();
				}
				infos.Clear();
			}
			// The first time, infos is linked into the slot. If the slot already holds a list, for
			// example infos itself after construction or Serialize, that list is only cleared.
			if (null == field.object_value)
			{
				field.object_value = infos;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[2];
			// Code 103 goes with the List<uint> fields. grades is emptied and linked into the slot
			// under the same first-time rule as infos.
			field.field_type = 103ul;
			grades.Clear();
			if (null == field.object_value)
			{
				field.object_value = grades;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001076>("UserProto001076", this);
		}
		/// <summary>
		/// The lists are given to the slots by reference, not copied, so serialize_stream writes
		/// their contents as they stand at this call.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = cur_vitality;
			m_field_list[1].object_value = infos;
			m_field_list[2].object_value = grades;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList arr = null;
			field = m_field_list[0];
			cur_vitality = field.uint32_value;
			field = m_field_list[1];
			// Takes the list unserialize_stream left in slot 1 and nulls the slot. The next reset
			// then links infos again instead of clearing the parsed list.
			arr = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (arr != null)
			{
				// Elements are moved into infos one at a time. The as cast turns any entry that is
				// not a tagProtoVitalityInfo into a null entry.
				for (int i = 0; i < arr.Count; ++i)
				{
					infos.Add(arr[i] as tagProtoVitalityInfo);
				}
				// The temporary list is emptied so that it no longer references the elements,
				// leaving infos as their holder.
				arr.Clear();
			}
			field = m_field_list[2];
			// Unlike infos, grades takes the slot's list object itself rather than a copy of its
			// items, and then the slot is detached.
			grades = field.object_value as List<uint>;
			field.object_value = null;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Sends one uint, grade, in slot 0. UserProto001078 has the same layout but is a separate
	/// class with its own pool name.
	/// </summary>
	public class UserProto001077 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint grade;
		public UserProto001077()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			grade = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001077>("UserProto001077", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = grade;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			grade = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Same single-grade layout as UserProto001077. The two classes differ only in class name and
	/// in the name they recycle under.
	/// </summary>
	public class UserProto001078 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint grade;
		public UserProto001078()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			grade = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001078>("UserProto001078", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = grade;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			grade = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Carries godCareerLevel alone in slot 0, with the plain uint reset, write and read cycle.
	/// </summary>
	public class UserProto001079 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint godCareerLevel;
		public UserProto001079()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			godCareerLevel = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001079>("UserProto001079", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = godCareerLevel;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			godCareerLevel = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Pairs a uint level with a bool. The bool is stored as an int32 in slot 1, under type code
	/// 10.
	/// </summary>
	public class UserProto001080 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint godCareerLevel;
		public bool success;
		public UserProto001080()
		{
			m_field_size = 2ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			godCareerLevel = 0U;
			field = m_field_list[1];
			field.field_type = 10ul;
			field.int32_value = 0;
			success = false;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001080>("UserProto001080", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = godCareerLevel;
			// true is written as 1 and false as 0.
			m_field_list[1].int32_value = (success ? 1 : 0);
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			godCareerLevel = field.uint32_value;
			field = m_field_list[1];
			// Any nonzero int32 reads as true. For example, 2 gives true and 0 gives false, so
			// only a zero value or a slot left at its reset value yields false.
			success = (field.int32_value == 0 ? false : true);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Another fieldless message. Only the class and its pool name set it apart from the other
	/// empty ones here.
	/// </summary>
	public class UserProto001081 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public UserProto001081()
		{
			m_field_size = 0ul;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001081>("UserProto001081", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Same one-slot godCareerLevel layout as UserProto001079, kept as its own class and pool
	/// entry.
	/// </summary>
	public class UserProto001082 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint godCareerLevel;
		public UserProto001082()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			godCareerLevel = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001082>("UserProto001082", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = godCareerLevel;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			godCareerLevel = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Two uints: redNameExpireTime in slot 0 and redNamePKValue in slot 1.
	/// </summary>
	public class UserProto001084 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint redNameExpireTime;
		public uint redNamePKValue;
		public UserProto001084()
		{
			m_field_size = 2ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			redNameExpireTime = 0U;
			field = m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			redNamePKValue = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001084>("UserProto001084", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = redNameExpireTime;
			m_field_list[1].uint32_value = redNamePKValue;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			redNameExpireTime = field.uint32_value;
			field = m_field_list[1];
			redNamePKValue = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// opType goes in slot 0 and callBoardUIIndex in slot 1. UserProto001086 repeats
	/// callBoardUIIndex but puts it in slot 0.
	/// </summary>
	public class UserProto001085 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint opType;
		public uint callBoardUIIndex;
		public UserProto001085()
		{
			m_field_size = 2ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			opType = 0U;
			field = m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			callBoardUIIndex = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001085>("UserProto001085", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = opType;
			m_field_list[1].uint32_value = callBoardUIIndex;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			opType = field.uint32_value;
			field = m_field_list[1];
			callBoardUIIndex = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// callBoardUIIndex in slot 0 and opResult in slot 1. The index order differs from
	/// UserProto001085, so the two must not be swapped by assumption.
	/// </summary>
	public class UserProto001086 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint callBoardUIIndex;
		public uint opResult;
		public UserProto001086()
		{
			m_field_size = 2ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			callBoardUIIndex = 0U;
			field = m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			opResult = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001086>("UserProto001086", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = callBoardUIIndex;
			m_field_list[1].uint32_value = opResult;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			callBoardUIIndex = field.uint32_value;
			field = m_field_list[1];
			opResult = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Single uint zzLevel in slot 0.
	/// </summary>
	public class UserProto001087 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint zzLevel;
		public UserProto001087()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			zzLevel = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001087>("UserProto001087", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = zzLevel;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			zzLevel = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Single uint curZzLevel in slot 0. UserProto001090 has the same layout under another class
	/// name.
	/// </summary>
	public class UserProto001088 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint curZzLevel;
		public UserProto001088()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			curZzLevel = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001088>("UserProto001088", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = curZzLevel;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			curZzLevel = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Same curZzLevel layout as UserProto001088, with its own pool name.
	/// </summary>
	public class UserProto001090 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint curZzLevel;
		public UserProto001090()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			curZzLevel = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001090>("UserProto001090", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = curZzLevel;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			curZzLevel = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Element type held in the conditons list of tagProtoFSZLChapterInfo. It has three uints in
	/// slots 0 to 2 and a List&lt;uint&gt; of bossIDs in slot 3.
	/// </summary>
	public class tagProtoFSZLConditionInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint id;
		public uint schedule;
		public uint isGet;
		public List<uint> bossIDs = new List<uint>();
		public tagProtoFSZLConditionInfo()
		{
			m_field_size = 4ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			id = 0U;
			field = m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			schedule = 0U;
			field = m_field_list[2];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			isGet = 0U;
			field = m_field_list[3];
			// The bossIDs slot uses the List<uint> code. The list is emptied and, if the slot is
			// empty, linked into it.
			field.field_type = 103ul;
			bossIDs.Clear();
			if (null == field.object_value)
			{
				field.object_value = bossIDs;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagProtoFSZLConditionInfo>("tagProtoFSZLConditionInfo", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = id;
			m_field_list[1].uint32_value = schedule;
			m_field_list[2].uint32_value = isGet;
			m_field_list[3].object_value = bossIDs;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.uint32_value;
			field = m_field_list[1];
			schedule = field.uint32_value;
			field = m_field_list[2];
			isGet = field.uint32_value;
			field = m_field_list[3];
			// bossIDs is swapped for the parsed list object and the slot is nulled, so the next
			// reset links this new list.
			bossIDs = field.object_value as List<uint>;
			field.object_value = null;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Middle level of the nesting: a chapter number, an isGet value and a list of condition
	/// messages. UserProto001092 holds these in a list, and UserProto001094 holds one directly.
	/// </summary>
	public class tagProtoFSZLChapterInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint chapter;
		public uint isGet;
		/// <summary>
		/// conditons is spelled this way in the code, and every reference uses that spelling. Its
		/// elements are disposed whenever this chapter is reset.
		/// </summary>
		public List<tagProtoFSZLConditionInfo> conditons = new List<tagProtoFSZLConditionInfo>();
		public tagProtoFSZLChapterInfo()
		{
			m_field_size = 3ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			chapter = 0U;
			field = m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			isGet = 0U;
			field = m_field_list[2];
			field.field_type = 108ul;
			field.field_type_name = "tagProtoFSZLConditionInfo";
			// Disposing a condition only recycles it. Its bossIDs list is cleared only when that
			// condition's own reset runs.
			if (conditons != null && conditons.Count > 0)
			{
				for (int i = 0; i < conditons.Count; ++i)
				{
					conditons[i].Dispose();
				}
				conditons.Clear();
			}
			if (null == field.object_value)
			{
				field.object_value = conditons;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagProtoFSZLChapterInfo>("tagProtoFSZLChapterInfo", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = chapter;
			m_field_list[1].uint32_value = isGet;
			// The condition list goes to the slot by reference, and each element is written
			// through its own slot list.
			m_field_list[2].object_value = conditons;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList arr = null;
			field = m_field_list[0];
			chapter = field.uint32_value;
			field = m_field_list[1];
			isGet = field.uint32_value;
			field = m_field_list[2];
			// The parsed condition list is detached from slot 2, copied into conditons with an as
			// cast, and then emptied, the same steps UserProto001076 uses for infos.
			arr = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (arr != null)
			{
				for (int i = 0; i < arr.Count; ++i)
				{
					conditons.Add(arr[i] as tagProtoFSZLConditionInfo);
				}
				arr.Clear();
			}
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Fieldless message. reset is empty and the stream routines run with no slots.
	/// </summary>
	public class UserProto001091 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public UserProto001091()
		{
			m_field_size = 0ul;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001091>("UserProto001091", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Top of a three-level structure: chapters, which hold conditions, which hold boss ID lists.
	/// It has only one slot, a list of tagProtoFSZLChapterInfo.
	/// </summary>
	public class UserProto001092 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public List<tagProtoFSZLChapterInfo> chapters = new List<tagProtoFSZLChapterInfo>();
		public UserProto001092()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108ul;
			field.field_type_name = "tagProtoFSZLChapterInfo";
			// Each chapter is disposed, which only recycles the chapter object. The conditions
			// inside a chapter are disposed only when that chapter's own reset runs.
			if (chapters != null && chapters.Count > 0)
			{
				for (int i = 0; i < chapters.Count; ++i)
				{
					chapters[i].Dispose();
				}
				chapters.Clear();
			}
			if (null == field.object_value)
			{
				field.object_value = chapters;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001092>("UserProto001092", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = chapters;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList arr = null;
			field = m_field_list[0];
			// Parsed chapters are moved into chapters, and the temporary list and the slot are
			// then cleared so the next reset links chapters again.
			arr = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (arr != null)
			{
				for (int i = 0; i < arr.Count; ++i)
				{
					chapters.Add(arr[i] as tagProtoFSZLChapterInfo);
				}
				arr.Clear();
			}
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Three uints in slot order type, chapter, id.
	/// </summary>
	public class UserProto001093 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint type;
		public uint chapter;
		public uint id;
		public UserProto001093()
		{
			m_field_size = 3ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			type = 0U;
			field = m_field_list[1];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			chapter = 0U;
			field = m_field_list[2];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			id = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001093>("UserProto001093", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = type;
			m_field_list[1].uint32_value = chapter;
			m_field_list[2].uint32_value = id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.uint32_value;
			field = m_field_list[1];
			chapter = field.uint32_value;
			field = m_field_list[2];
			id = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Holds exactly one nested chapter rather than a list, using type code 8 with the element
	/// class name.
	/// </summary>
	public class UserProto001094 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		/// <summary>
		/// The initializer runs before the constructor body, so reset normally finds an existing
		/// chapter and resets it in place instead of creating another. The as cast leaves info null
		/// if the factory returns another type.
		/// </summary>
		public tagProtoFSZLChapterInfo info = ProtoFactory.Instance().create_instance("tagProtoFSZLChapterInfo") as tagProtoFSZLChapterInfo;
		public UserProto001094()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8ul;
			field.field_type_name = "tagProtoFSZLChapterInfo";
			// The same chapter object is kept and reset, which also disposes its conditions, or
			// one is created if info is null. Either way it is linked into the slot.
			if (info != null)
			{
				info.reset();
			}
			else
			{
				info = ProtoFactory.Instance().create_instance("tagProtoFSZLChapterInfo") as tagProtoFSZLChapterInfo;
			}
			field.object_value = info;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001094>("UserProto001094", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The current chapter is disposed before the parsed one in the slot replaces it, and
			// the slot is then nulled. The next reset sees the new info and resets it in place.
			if (info != null)
			{
				info.Dispose();
			}
			info = field.object_value as tagProtoFSZLChapterInfo;
			field.object_value = null;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Single uint addNodeID in slot 0.
	/// </summary>
	public class UserProto001095 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint addNodeID;
		public UserProto001095()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			addNodeID = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001095>("UserProto001095", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = addNodeID;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			addNodeID = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Fieldless message with the same empty reset and plain stream calls as the other empty ones.
	/// </summary>
	public class UserProto001097 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public UserProto001097()
		{
			m_field_size = 0ul;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001097>("UserProto001097", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Only slot is a List&lt;uint&gt; of finishedNodeIDs, which follows the reset, link and detach
	/// cycle of the other uint lists.
	/// </summary>
	public class UserProto001098 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public List<uint> finishedNodeIDs = new List<uint>();
		public UserProto001098()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 103ul;
			finishedNodeIDs.Clear();
			if (null == field.object_value)
			{
				field.object_value = finishedNodeIDs;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001098>("UserProto001098", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = finishedNodeIDs;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The field is replaced by the parsed list object, so a reference saved before this
			// call may no longer be the list in use.
			finishedNodeIDs = field.object_value as List<uint>;
			field.object_value = null;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Single uint functionID. UserProto001100 has the same one-slot layout.
	/// </summary>
	public class UserProto001099 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint functionID;
		public UserProto001099()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			functionID = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001099>("UserProto001099", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = functionID;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			functionID = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Same functionID layout as UserProto001099, under its own class and pool name.
	/// </summary>
	public class UserProto001100 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public uint functionID;
		public UserProto001100()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3ul;
			field.uint32_value = 0U;
			functionID = 0U;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001100>("UserProto001100", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = functionID;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			functionID = field.uint32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Fieldless message. Serialize and Deserialize only call the base stream routines.
	/// </summary>
	public class UserProto001101 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public UserProto001101()
		{
			m_field_size = 0ul;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001101>("UserProto001101", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Only slot is a List&lt;uint&gt; of openedFunctionIDs, using the List&lt;uint&gt; code.
	/// </summary>
	public class UserProto001102 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public List<uint> openedFunctionIDs = new List<uint>();
		public UserProto001102()
		{
			m_field_size = 1ul;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 103ul;
			openedFunctionIDs.Clear();
			if (null == field.object_value)
			{
				field.object_value = openedFunctionIDs;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001102>("UserProto001102", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = openedFunctionIDs;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// openedFunctionIDs takes the parsed list object itself and the slot is then nulled,
			// so the next reset links it again.
			openedFunctionIDs = field.object_value as List<uint>;
			field.object_value = null;
		}
	}
}
