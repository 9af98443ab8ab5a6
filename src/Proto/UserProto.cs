/*
 * Pooled message classes that map public fields onto the numbered ProtoField slots of the
 * ProtoMessage base, so that the base's serialize_stream and unserialize_stream can write and read
 * them. Every constructor sets the slot count, calls init_fields and then reset, which gives each
 * slot a type code and a zero or empty value. Serialize copies the public fields into the slots
 * just before writing. Deserialize resets, reads, then copies slot values back into the fields,
 * taking list objects out of their slots. Dispose hands the instance back to ProtoFactory by class
 * name. tagSingleBossData, tagSingleFashionSuitData and tagSingleDailyGameplayInfo are the element
 * types of the message lists in UserProto018054, UserProto018060 and UserProto019002.
 */
namespace Proto
{
	/// <summary>
	/// One-slot message whose only value is a 64-bit unsigned number, kept in slot 0 through
	/// uint64_value rather than the 32-bit slots the other classes use.
	/// </summary>
	public class UserProto018042 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		/// <summary>
		/// Public copy of slot 0; the base only writes what is in the slot, so a change here goes
		/// out only after Serialize copies it over.
		/// </summary>
		public ulong photoID;

		/// <summary>
		/// The slot count is set before init_fields runs, and reset then indexes m_field_list from
		/// 0, so the count must cover every index that reset, Serialize and Deserialize touch (here
		/// only index 0).
		/// </summary>
		public UserProto018042()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		/// <summary>
		/// Returns both the slot and the public field to their defaults, so a pooled instance
		/// carries nothing over from its last use.
		/// </summary>
		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			// Type code 4 goes with uint64_value in this file, so it must stay in step with the
			// value member that Serialize and Deserialize use for this slot.
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			photoID = 0uL;
		}

		/// <summary>
		/// Does not release anything; the instance is passed to ProtoFactory.recycle_instance under
		/// the string "UserProto018042", which matches the class name, so it can be handed out
		/// again. Do not use the object after this call.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018042", this);
		}

		/// <summary>
		/// Copying before serialize_stream matters: the base writes the slot, not the field, so
		/// without this line the value left by the last reset or Deserialize would be sent.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = photoID;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a slot that unserialize_stream does not overwrite reads back
			// as 0 instead of whatever an earlier use of this pooled object left there.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			photoID = protoField.uint64_value;
		}
	}
	/// <summary>
	/// Message with no fields: the slot count is 0, reset has nothing to clear, and only what
	/// serialize_stream emits for an empty slot list goes out.
	/// </summary>
	public class UserProto018043 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public UserProto018043()
		{
			// With a count of 0, no method of this class may index m_field_list.
			m_field_size = 0uL;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018043", this);
		}

		/// <summary>
		/// Nothing to copy; the call still goes through the base so an empty message is written the
		/// same way as the others.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset is empty here, but the call is kept so that every message follows the same
			// reset-then-read order.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
		}
	}
	/// <summary>
	/// Three-slot message holding two flags and a 32-bit unsigned time value. The flags travel as
	/// int32 values of 0 or 1.
	/// </summary>
	public class UserProto018044 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public bool canUploadPhotoFlag;

		/// <summary>
		/// Unsigned 32-bit value carried in slot 1 through uint32_value.
		/// </summary>
		public uint canUploadPhotoTime;

		public bool chargingFlag;

		public UserProto018044()
		{
			// Count 3 matches slots 0, 1 and 2 used below; adding a field means raising this and
			// extending reset, Serialize and Deserialize at the same index.
			m_field_size = 3uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			// In this file, type code 10 is always paired with int32_value holding a bool as 0 or
			// 1.
			protoField.field_type = 10uL;
			protoField.int32_value = 0;
			canUploadPhotoFlag = false;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			canUploadPhotoTime = 0u;
			protoField = m_field_list[2];
			protoField.field_type = 10uL;
			protoField.int32_value = 0;
			chargingFlag = false;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018044", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Bools are encoded by hand: true becomes 1 and false becomes 0, so canUploadPhotoFlag
			// = true, canUploadPhotoTime = 120, chargingFlag = false leaves the slots holding 1,
			// 120, 0.
			m_field_list[0].int32_value = (canUploadPhotoFlag ? 1 : 0);
			m_field_list[1].uint32_value = canUploadPhotoTime;
			m_field_list[2].int32_value = (chargingFlag ? 1 : 0);
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			// Any nonzero int decodes as true, so a received 2 or -1 gives true, and only 0 gives
			// false.
			canUploadPhotoFlag = protoField.int32_value != 0;
			protoField = m_field_list[1];
			canUploadPhotoTime = protoField.uint32_value;
			protoField = m_field_list[2];
			chargingFlag = protoField.int32_value != 0;
		}
	}
	/// <summary>
	/// Another field-less message, with the same zero-slot handling as UserProto018043.
	/// </summary>
	public class UserProto018045 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public UserProto018045()
		{
			m_field_size = 0uL;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018045", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
		}
	}
	/// <summary>
	/// Message with two unsigned counters and a list of unsigned numbers. The list object itself is
	/// shared with slot 2 rather than copied into it.
	/// </summary>
	public class UserProto018046 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint curLevel;

		public uint curExp;

		/// <summary>
		/// Created once with the object. Deserialize can replace it with the list decoded from the
		/// stream, so keep no lasting reference to an earlier list instance.
		/// </summary>
		public global::System.Collections.Generic.List<uint> hadBuylevelItemList = new global::System.Collections.Generic.List<uint>();

		public UserProto018046()
		{
			m_field_size = 3uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			curLevel = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			curExp = 0u;
			protoField = m_field_list[2];
			// Type code 103 is used for a list of uint values carried in object_value, not in a
			// scalar value member.
			protoField.field_type = 103uL;
			hadBuylevelItemList.Clear();
			// On first use, the slot is bound to the public list so that both refer to one object.
			// Once Deserialize has detached the slot, a later reset binds it again. If the slot
			// still holds a list, that list is emptied instead.
			if (protoField.object_value == null)
			{
				protoField.object_value = hadBuylevelItemList;
			}
			else
			{
				(protoField.object_value as global::System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018046", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = curLevel;
			m_field_list[1].uint32_value = curExp;
			// The slot receives a reference to the list, not a copy, so changing
			// hadBuylevelItemList after this call and before serialize_stream finishes would
			// change what is written.
			m_field_list[2].object_value = hadBuylevelItemList;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			curLevel = protoField.uint32_value;
			protoField = m_field_list[1];
			curExp = protoField.uint32_value;
			protoField = m_field_list[2];
			// The decoded list becomes the public field, and the slot is set to null so the slot
			// and the field no longer share it. The next reset then binds the slot to this list
			// again.
			hadBuylevelItemList = protoField.object_value as global::System.Collections.Generic.List<uint>;
			protoField.object_value = null;
		}
	}
	/// <summary>
	/// Single-counter message; it has the same one-slot uint32 layout as UserProto018048.
	/// </summary>
	public class UserProto018047 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint level;

		public UserProto018047()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			level = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018047", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copied in just before writing, as in the other messages, so the slot never carries a
			// stale level.
			m_field_list[0].uint32_value = level;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			level = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Same layout as UserProto018047: one uint32 slot named level, kept as a separate type under
	/// its own pool name.
	/// </summary>
	public class UserProto018048 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint level;

		public UserProto018048()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			level = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018048", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = level;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			level = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Field-less message; Serialize and Deserialize only run the base stream calls.
	/// </summary>
	public class UserProto018049 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public UserProto018049()
		{
			m_field_size = 0uL;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018049", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
		}
	}
	/// <summary>
	/// One-slot message whose only field is a list of unsigned numbers, using the same list binding
	/// as UserProto018046.
	/// </summary>
	public class UserProto018050 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public global::System.Collections.Generic.List<uint> buyGiftPackTypeList = new global::System.Collections.Generic.List<uint>();

		public UserProto018050()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 103uL;
			// The public list is emptied first; if the slot was bound to it on an earlier reset,
			// that is the same object and the Clear below does nothing further.
			buyGiftPackTypeList.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = buyGiftPackTypeList;
			}
			else
			{
				(protoField.object_value as global::System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018050", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = buyGiftPackTypeList;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			// Takes over the decoded list and detaches the slot, so the next reset clears this
			// list and binds the slot to it again.
			buyGiftPackTypeList = protoField.object_value as global::System.Collections.Generic.List<uint>;
			protoField.object_value = null;
		}
	}
	/// <summary>
	/// One uint32 slot named giftPackType; it has the same layout as UserProto018052.
	/// </summary>
	public class UserProto018051 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint giftPackType;

		public UserProto018051()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			giftPackType = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018051", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Written into slot 0 just before serialize_stream, so set giftPackType before calling
			// Serialize.
			m_field_list[0].uint32_value = giftPackType;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			giftPackType = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Same single-slot layout as UserProto018051, pooled under its own name.
	/// </summary>
	public class UserProto018052 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint giftPackType;

		public UserProto018052()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			giftPackType = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018052", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = giftPackType;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			giftPackType = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Field-less message with the same pattern as the other empty messages in this file.
	/// </summary>
	public class UserProto018053 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public UserProto018053()
		{
			m_field_size = 0uL;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018053", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
		}
	}
	/// <summary>
	/// Element type of UserProto018054's list: three uint32 slots. It is also a pooled message, so
	/// a list that owns these elements disposes them in its own reset.
	/// </summary>
	public class tagSingleBossData : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint illustratedHandbookId;

		public uint curlevel;

		public uint curExp;

		public tagSingleBossData()
		{
			m_field_size = 3uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			illustratedHandbookId = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			curlevel = 0u;
			protoField = m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			curExp = 0u;
		}

		public void Dispose()
		{
			// Elements are recycled one by one when the owning list's reset calls this.
			ProtoFactory.Instance().recycle_instance("tagSingleBossData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The order of the slots (0 id, 1 level, 2 exp) must match the order Deserialize reads
			// them back.
			m_field_list[0].uint32_value = illustratedHandbookId;
			m_field_list[1].uint32_value = curlevel;
			m_field_list[2].uint32_value = curExp;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			illustratedHandbookId = protoField.uint32_value;
			protoField = m_field_list[1];
			curlevel = protoField.uint32_value;
			protoField = m_field_list[2];
			curExp = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Message carrying a list of tagSingleBossData objects. Unlike the uint lists, the elements
	/// themselves are pooled objects that this message owns.
	/// </summary>
	public class UserProto018054 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public global::System.Collections.Generic.List<tagSingleBossData> data = new global::System.Collections.Generic.List<tagSingleBossData>();

		public UserProto018054()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			// Type code 108 marks a list of messages. field_type_name gives the element type by
			// name, so it must stay equal to the element class name.
			protoField.field_type = 108uL;
			protoField.field_type_name = "tagSingleBossData";
			// Each element is returned to the pool before the list is cleared; clearing without
			// this would drop the elements without recycling them. A null or empty list skips the
			// loop.
			if (data != null && data.Count > 0)
			{
				for (int i = 0; i < data.Count; i++)
				{
					data[i].Dispose();
				}
				data.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = data;
			}
			else
			{
				(protoField.object_value as global::System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018054", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Only the list reference is handed to the slot; each element is written through its
			// own slot layout by the base.
			m_field_list[0].object_value = data;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			global::System.Collections.IList list = null;
			protoField = m_field_list[0];
			// The decoded list is taken out of the slot and the slot is set to null. Its elements
			// are then moved one by one into data. An entry that is not a tagSingleBossData is
			// added as null because of the as cast.
			list = protoField.object_value as global::System.Collections.IList;
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					data.Add(list[i] as tagSingleBossData);
				}
				// The decoded list is emptied after the move, so data is left as the only holder
				// of the elements, and the next reset disposes them.
				list.Clear();
			}
		}
	}
	/// <summary>
	/// One uint32 slot holding illustratedHandbookId; the same layout is used by UserProto018058.
	/// </summary>
	public class UserProto018055 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint illustratedHandbookId;

		public UserProto018055()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			illustratedHandbookId = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018055", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = illustratedHandbookId;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			illustratedHandbookId = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Three uint32 slots, in the same order as tagSingleBossData, though this class is a separate
	/// message with its own pool name.
	/// </summary>
	public class UserProto018056 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint illustratedHandbookId;

		public uint curLevel;

		public uint curExp;

		public UserProto018056()
		{
			m_field_size = 3uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			illustratedHandbookId = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			curLevel = 0u;
			protoField = m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			curExp = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018056", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot order must match Deserialize: 0 id, 1 level, 2 exp.
			m_field_list[0].uint32_value = illustratedHandbookId;
			m_field_list[1].uint32_value = curLevel;
			m_field_list[2].uint32_value = curExp;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			illustratedHandbookId = protoField.uint32_value;
			protoField = m_field_list[1];
			curLevel = protoField.uint32_value;
			protoField = m_field_list[2];
			curExp = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Single uint32 slot named illustratedHandbookId, pooled under "UserProto018058".
	/// </summary>
	public class UserProto018058 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint illustratedHandbookId;

		public UserProto018058()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			illustratedHandbookId = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018058", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = illustratedHandbookId;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			illustratedHandbookId = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Field-less message handled only by the base stream calls.
	/// </summary>
	public class UserProto018059 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public UserProto018059()
		{
			m_field_size = 0uL;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018059", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
		}
	}
	/// <summary>
	/// Element type of UserProto018060's list: an id plus two lists of unsigned numbers, each bound
	/// to its own slot.
	/// </summary>
	public class tagSingleFashionSuitData : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint fashionSuitId;

		public global::System.Collections.Generic.List<uint> activationIndexList = new global::System.Collections.Generic.List<uint>();

		public global::System.Collections.Generic.List<uint> activationLevelList = new global::System.Collections.Generic.List<uint>();

		public tagSingleFashionSuitData()
		{
			m_field_size = 3uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			fashionSuitId = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 103uL;
			// The first list is cleared, then bound to slot 1 or, if the slot already holds a
			// list, that list is cleared. Slot 2 then repeats the same steps for the second list.
			activationIndexList.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = activationIndexList;
			}
			else
			{
				(protoField.object_value as global::System.Collections.IList).Clear();
			}
			// Slot 2 is handled independently of slot 1, so one list being detached by Deserialize
			// does not affect the binding of the other.
			protoField = m_field_list[2];
			protoField.field_type = 103uL;
			activationLevelList.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = activationLevelList;
			}
			else
			{
				(protoField.object_value as global::System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleFashionSuitData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = fashionSuitId;
			// Both lists are passed to their slots by reference, not copied, as in the other list
			// messages.
			m_field_list[1].object_value = activationIndexList;
			m_field_list[2].object_value = activationLevelList;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			fashionSuitId = protoField.uint32_value;
			protoField = m_field_list[1];
			// Each decoded list replaces its public field, and its slot is set to null. The next
			// reset binds each slot to the list now held in the field.
			activationIndexList = protoField.object_value as global::System.Collections.Generic.List<uint>;
			protoField.object_value = null;
			protoField = m_field_list[2];
			activationLevelList = protoField.object_value as global::System.Collections.Generic.List<uint>;
			protoField.object_value = null;
		}
	}
	/// <summary>
	/// Message carrying a list of tagSingleFashionSuitData elements, which it owns and recycles in
	/// reset.
	/// </summary>
	public class UserProto018060 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public global::System.Collections.Generic.List<tagSingleFashionSuitData> fashionSuitData = new global::System.Collections.Generic.List<tagSingleFashionSuitData>();

		public UserProto018060()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 108uL;
			// The element type name is set on every reset, together with type code 108, so the
			// base can decode elements of this class.
			protoField.field_type_name = "tagSingleFashionSuitData";
			if (fashionSuitData != null && fashionSuitData.Count > 0)
			{
				// Each old element is disposed back to the pool before the list is cleared, so no
				// element is reused while it is still in this list.
				for (int i = 0; i < fashionSuitData.Count; i++)
				{
					fashionSuitData[i].Dispose();
				}
				fashionSuitData.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = fashionSuitData;
			}
			else
			{
				(protoField.object_value as global::System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018060", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = fashionSuitData;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			global::System.Collections.IList list = null;
			protoField = m_field_list[0];
			// The slot is detached before the elements are moved into fashionSuitData. Emptying
			// the decoded list afterwards leaves fashionSuitData as the only owner.
			list = protoField.object_value as global::System.Collections.IList;
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					fashionSuitData.Add(list[i] as tagSingleFashionSuitData);
				}
				list.Clear();
			}
		}
	}
	/// <summary>
	/// One uint32 slot naming a fashionSuitId.
	/// </summary>
	public class UserProto018061 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint fashionSuitId;

		public UserProto018061()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			fashionSuitId = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018061", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = fashionSuitId;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			fashionSuitId = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Two slots: an id and a list of unsigned numbers. The list is bound to slot 1 and detached by
	/// Deserialize.
	/// </summary>
	public class UserProto018062 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint fashionSuitId;

		public global::System.Collections.Generic.List<uint> activationLevelList = new global::System.Collections.Generic.List<uint>();

		public UserProto018062()
		{
			m_field_size = 2uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			fashionSuitId = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 103uL;
			activationLevelList.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = activationLevelList;
			}
			else
			{
				(protoField.object_value as global::System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018062", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = fashionSuitId;
			m_field_list[1].object_value = activationLevelList;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			fashionSuitId = protoField.uint32_value;
			protoField = m_field_list[1];
			// Takes over the decoded list and sets slot 1 to null, as in the other uint-list
			// messages.
			activationLevelList = protoField.object_value as global::System.Collections.Generic.List<uint>;
			protoField.object_value = null;
		}
	}
	/// <summary>
	/// Two uint32 slots, an id and an index, with no lists.
	/// </summary>
	public class UserProto018064 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint fashionSuitId;

		public uint activationIndex;

		public UserProto018064()
		{
			m_field_size = 2uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			fashionSuitId = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			activationIndex = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018064", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Both values are copied in just before writing. Slot order 0 then 1 must match
			// Deserialize.
			m_field_list[0].uint32_value = fashionSuitId;
			m_field_list[1].uint32_value = activationIndex;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			fashionSuitId = protoField.uint32_value;
			protoField = m_field_list[1];
			activationIndex = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Field-less message following the shared empty pattern.
	/// </summary>
	public class UserProto018065 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public UserProto018065()
		{
			m_field_size = 0uL;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018065", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
		}
	}
	/// <summary>
	/// Single bool slot, using the same int32 0 or 1 encoding as UserProto018044.
	/// </summary>
	public class UserProto018066 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public bool successFlag;

		public UserProto018066()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 10uL;
			protoField.int32_value = 0;
			successFlag = false;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto018066", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// For example, successFlag = true is written as 1, and a received 5 would be read back
			// as true.
			m_field_list[0].int32_value = (successFlag ? 1 : 0);
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			successFlag = protoField.int32_value != 0;
		}
	}
	/// <summary>
	/// Element type of UserProto019002's list: three uint32 slots for an id, a stage and a start
	/// time.
	/// </summary>
	public class tagSingleDailyGameplayInfo : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint gameplayID;

		public uint curStage;

		public uint nextStageStartTime;

		public tagSingleDailyGameplayInfo()
		{
			m_field_size = 3uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			gameplayID = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			curStage = 0u;
			protoField = m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			nextStageStartTime = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleDailyGameplayInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = gameplayID;
			m_field_list[1].uint32_value = curStage;
			// nextStageStartTime is a plain uint32 slot. No conversion is applied here, so callers
			// must agree on the unit themselves.
			m_field_list[2].uint32_value = nextStageStartTime;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			gameplayID = protoField.uint32_value;
			protoField = m_field_list[1];
			curStage = protoField.uint32_value;
			protoField = m_field_list[2];
			nextStageStartTime = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Two-slot pooled message with an id and a count, laid out the same way as the other uint32
	/// messages.
	/// </summary>
	public class tagSingleDailyGameplayParticipatedData : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public uint gameplayID;

		public uint todayParticipatedCount;

		public tagSingleDailyGameplayParticipatedData()
		{
			m_field_size = 2uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			gameplayID = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			todayParticipatedCount = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleDailyGameplayParticipatedData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = gameplayID;
			// The count is copied into slot 1 just before writing; unsigned, so it cannot go
			// negative.
			m_field_list[1].uint32_value = todayParticipatedCount;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			gameplayID = protoField.uint32_value;
			protoField = m_field_list[1];
			todayParticipatedCount = protoField.uint32_value;
		}
	}
	/// <summary>
	/// Field-less message with the same empty-slot handling as the others.
	/// </summary>
	public class UserProto019001 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public UserProto019001()
		{
			m_field_size = 0uL;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto019001", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
		}
	}
	/// <summary>
	/// Message carrying a list of tagSingleDailyGameplayInfo elements, owned by this object and
	/// recycled on reset.
	/// </summary>
	public class UserProto019002 : ProtoMessage, global::System.IDisposable, global::IObjectInPool
	{
		public global::System.Collections.Generic.List<tagSingleDailyGameplayInfo> infoList = new global::System.Collections.Generic.List<tagSingleDailyGameplayInfo>();

		public UserProto019002()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 108uL;
			// Must name the element class exactly, together with type code 108, for the elements
			// to be decoded as tagSingleDailyGameplayInfo.
			protoField.field_type_name = "tagSingleDailyGameplayInfo";
			// Old elements are disposed back to the pool before the list is cleared. The null
			// check also keeps reset from failing if infoList is null.
			if (infoList != null && infoList.Count > 0)
			{
				for (int i = 0; i < infoList.Count; i++)
				{
					infoList[i].Dispose();
				}
				infoList.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = infoList;
			}
			else
			{
				(protoField.object_value as global::System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto019002", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = infoList;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			global::System.Collections.IList list = null;
			protoField = m_field_list[0];
			// The decoded list is detached from the slot, and its entries are moved into infoList
			// (a non-matching entry becomes null). It is then emptied, so infoList alone owns the
			// elements until the next reset disposes them.
			list = protoField.object_value as global::System.Collections.IList;
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					infoList.Add(list[i] as tagSingleDailyGameplayInfo);
				}
				list.Clear();
			}
		}
	}
}
