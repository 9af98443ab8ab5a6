/*
 * Defines pooled message classes that each mirror their public fields into a fixed set of
 * ProtoField slots inherited from ProtoMessage, and let the base class's serialize_stream and
 * unserialize_stream move those slots to or from a stream. Every class follows one cycle. The
 * constructor sets the slot count, calls init_fields, then calls reset, which fixes each slot's
 * type code and zeroes it. Serialize copies fields into slots before writing, and Deserialize
 * resets, reads, then copies slots back into fields. List and nested-message slots share object
 * references with the fields, so reset and Deserialize move or clear those references, and Dispose
 * hands the instance back to ProtoFactory's pool under its class name.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Three slots: slot 0 is a list of pooled tagItemGainedNoticeData messages, and slots 1 and 2
	/// are uint32 values. Each field's slot index is the same in reset, Serialize and Deserialize,
	/// and must stay that way.
	/// </summary>
	public class UserProto006020 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// This message owns the list. reset disposes every element in it, so an element added here
		/// should not still be in use elsewhere after the next reset or Deserialize.
		/// </summary>
		public List<Proto.tagItemGainedNoticeData> gainedItemList = new List<Proto.tagItemGainedNoticeData>();

		public uint gainedSrc;

		public uint useBoxItemID;

		/// <summary>
		/// Construction goes through the same reset as reuse, so a new instance and a recycled one
		/// start out identical.
		/// </summary>
		public UserProto006020()
		{
			// reset writes slots 0, 1 and 2, so the size set here has to cover them. init_fields
			// runs after the size is set and before reset reads m_field_list.
			this.m_field_size = 3uL;
			this.init_fields();
			this.reset();
		}

		/// <summary>
		/// Brings the message back to an empty state, both for reuse from the pool and before
		/// reading. Elements are disposed before the list is cleared, so each one goes back to the
		/// pool rather than just being dropped.
		/// </summary>
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			// In this file, 108 together with a type name marks every list of nested messages,
			// while uint32 slots use 3 and uint64 slots use 4.
			protoField.field_type = 108uL;
			protoField.field_type_name = "tagItemGainedNoticeData";
			if (this.gainedItemList != null && this.gainedItemList.Count > 0)
			{
				for (int i = 0; i < this.gainedItemList.Count; i++)
				{
					this.gainedItemList[i].Dispose();
				}
				this.gainedItemList.Clear();
			}
			// After a Deserialize the slot is null, so this re-links it to gainedItemList.
			// Otherwise whatever list the slot holds is emptied; when that list is gainedItemList
			// itself, it was already cleared above.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.gainedItemList;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.gainedSrc = 0u;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.useBoxItemID = 0u;
		}

		/// <summary>
		/// Returns this instance to the factory pool under the key "UserProto006020". This method
		/// itself calls neither reset nor the elements' Dispose.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006020>("UserProto006020", this);
		}

		/// <summary>
		/// Re-points slot 0 at gainedItemList because Deserialize leaves that slot null. The slot
		/// type codes set by reset are not rewritten here, so reset must already have run, which
		/// the constructor guarantees.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.gainedItemList;
			this.m_field_list[1].uint32_value = this.gainedSrc;
			this.m_field_list[2].uint32_value = this.useBoxItemID;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset comes first so the list holds no elements from an earlier use when the read's
			// entries are appended.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			// The list read into slot 0 is detached from the slot and its entries are copied by
			// reference into gainedItemList. Clearing it afterwards leaves the entries held only
			// by this message. Example: a slot list of 2 entries leaves gainedItemList with those
			// 2 entries and the slot list empty; a null slot adds nothing.
			list = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					// The as cast turns an entry of any other type into a null element rather than
					// throwing.
					this.gainedItemList.Add(list[i] as Proto.tagItemGainedNoticeData);
				}
				list.Clear();
			}
			protoField = this.m_field_list[1];
			// Scalar slots are copied after the list. Each reads its own slot, so the order of
			// these copies does not matter.
			this.gainedSrc = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.useBoxItemID = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Two uint32 slots, dstComposeConfigID then dstItemCount. With no list or nested slot, reset
	/// only zeroes values.
	/// </summary>
	public class UserProto006021 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint dstComposeConfigID;

		public uint dstItemCount;

		public UserProto006021()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.dstComposeConfigID = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.dstItemCount = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006021>("UserProto006021", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Field values reach the slots only here, so a change to a field after Serialize does
			// not reach the stream until Serialize runs again.
			this.m_field_list[0].uint32_value = this.dstComposeConfigID;
			this.m_field_list[1].uint32_value = this.dstItemCount;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Because reset runs before the read, a slot the stream does not set leaves its field
			// at 0 instead of a value from an earlier use.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.dstComposeConfigID = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.dstItemCount = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Same two-slot uint32 layout as UserProto006021, with itemID in slot 0 and itemCount in slot
	/// 1.
	/// </summary>
	public class UserProto006022 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint itemID;

		public uint itemCount;

		public UserProto006022()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.itemID = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.itemCount = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006022>("UserProto006022", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.itemID;
			this.m_field_list[1].uint32_value = this.itemCount;
			this.serialize_stream(stream);
		}

		/// <summary>
		/// Slot 0 feeds itemID and slot 1 feeds itemCount. Swapping these indices here or in
		/// Serialize would swap the two values on the wire.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.itemID = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.itemCount = protoField.uint32_value;
		}
	}

	/// <summary>
	/// A single uint32 slot holding fullPackIndex.
	/// </summary>
	public class UserProto006024 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint fullPackIndex;

		public UserProto006024()
		{
			// With one slot, reset and both stream methods only ever touch index 0.
			this.m_field_size = 1uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.fullPackIndex = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006024>("UserProto006024", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.fullPackIndex;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.fullPackIndex = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Nested message used as the element type of the itemList slots in UserProto006042,
	/// UserProto006044 and UserProto006048. Those messages dispose each element on reset, which
	/// returns it to the pool through the Dispose below.
	/// </summary>
	public class tagSingleDynamicPackItemInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint slotIndex;

		public uint itemID;

		public uint itemCount;

		public tagSingleDynamicPackItemInfo()
		{
			this.m_field_size = 3uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.slotIndex = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.itemID = 0u;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.itemCount = 0u;
		}

		public void Dispose()
		{
			// Uses the same string that the item-list slots of UserProto006042 and its siblings
			// store as field_type_name.
			ProtoFactory.Instance().recycle_instance<Proto.tagSingleDynamicPackItemInfo>("tagSingleDynamicPackItemInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.slotIndex;
			this.m_field_list[1].uint32_value = this.itemID;
			this.m_field_list[2].uint32_value = this.itemCount;
			this.serialize_stream(stream);
		}

		/// <summary>
		/// The three uint32 slots are read in index order into slotIndex, itemID and itemCount,
		/// after reset has zeroed them.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.slotIndex = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.itemID = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.itemCount = protoField.uint32_value;
		}
	}

	/// <summary>
	/// One uint32 slot, packType; it has the same layout as UserProto006047.
	/// </summary>
	public class UserProto006041 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint packType;

		public UserProto006041()
		{
			this.m_field_size = 1uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.packType = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006041>("UserProto006041", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packType;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.packType = protoField.uint32_value;
		}
	}

	/// <summary>
	/// packType in slot 0, plus a list of pooled tagSingleDynamicPackItemInfo in slot 1. The list
	/// handling matches UserProto006020, only at index 1 instead of 0.
	/// </summary>
	public class UserProto006042 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint packType;

		public List<Proto.tagSingleDynamicPackItemInfo> itemList = new List<Proto.tagSingleDynamicPackItemInfo>();

		public UserProto006042()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.packType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 108uL;
			protoField.field_type_name = "tagSingleDynamicPackItemInfo";
			// Elements are returned to the pool one by one before the list is emptied, so none is
			// lost from the pool.
			if (this.itemList != null && this.itemList.Count > 0)
			{
				for (int i = 0; i < this.itemList.Count; i++)
				{
					this.itemList[i].Dispose();
				}
				this.itemList.Clear();
			}
			// A null slot here means the last Deserialize detached it. This reconnects it to
			// itemList, so a later read or write works through this message's own list.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.itemList;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006042>("UserProto006042", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packType;
			this.m_field_list[1].object_value = this.itemList;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// packType is copied before the list, but both come from the one unserialize_stream
			// call, so the order of the two copies is free.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			this.packType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			// Detach the read list from the slot, move its entries into itemList, then empty it.
			// When the slot holds no list, itemList stays as reset left it: empty.
			list = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.itemList.Add(list[i] as Proto.tagSingleDynamicPackItemInfo);
				}
				list.Clear();
			}
		}
	}

	/// <summary>
	/// Same packType-plus-item-list layout as UserProto006042 and UserProto006048. The three
	/// classes differ only in name and pool key.
	/// </summary>
	public class UserProto006044 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint packType;

		public List<Proto.tagSingleDynamicPackItemInfo> itemList = new List<Proto.tagSingleDynamicPackItemInfo>();

		public UserProto006044()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		/// <summary>
		/// Disposes old elements, empties itemList and re-links slot 1, just as UserProto006042
		/// does.
		/// </summary>
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.packType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 108uL;
			protoField.field_type_name = "tagSingleDynamicPackItemInfo";
			if (this.itemList != null && this.itemList.Count > 0)
			{
				for (int i = 0; i < this.itemList.Count; i++)
				{
					this.itemList[i].Dispose();
				}
				this.itemList.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.itemList;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006044>("UserProto006044", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packType;
			this.m_field_list[1].object_value = this.itemList;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			this.packType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			// Entries are copied by reference, and the read list is then cleared so only itemList
			// keeps them.
			list = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.itemList.Add(list[i] as Proto.tagSingleDynamicPackItemInfo);
				}
				list.Clear();
			}
		}
	}

	/// <summary>
	/// Three uint32 slots, packType, getType and slotIndex, all zeroed by reset.
	/// </summary>
	public class UserProto006045 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint packType;

		public uint getType;

		public uint slotIndex;

		public UserProto006045()
		{
			this.m_field_size = 3uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.packType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.getType = 0u;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.slotIndex = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006045>("UserProto006045", this);
		}

		/// <summary>
		/// Copies the three values into slots 0, 1 and 2 before serialize_stream writes them.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packType;
			this.m_field_list[1].uint32_value = this.getType;
			this.m_field_list[2].uint32_value = this.slotIndex;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.packType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.getType = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.slotIndex = protoField.uint32_value;
		}
	}

	/// <summary>
	/// packType in slot 0 and a plain List&lt;uint&gt; in slot 1 under code 103. Its entries are
	/// values rather than pooled messages, so reset clears it without disposing anything.
	/// </summary>
	public class UserProto006046 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint packType;

		public List<uint> slotIndexes = new List<uint>();

		public UserProto006046()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.packType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 103uL;
			// Clear has no null check here, so slotIndexes has to hold a list whenever reset runs,
			// including right after Deserialize has assigned it.
			this.slotIndexes.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.slotIndexes;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006046>("UserProto006046", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packType;
			this.m_field_list[1].object_value = this.slotIndexes;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.packType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			// Rather than copying entries, the field takes the list object from the slot,
			// replacing the previous list. The slot is then nulled, so the next reset links slot 1
			// to this new list. If the slot does not hold a List<uint>, the as cast yields null.
			this.slotIndexes = (protoField.object_value as List<uint>);
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// One uint32 slot, packType, the same layout as UserProto006041.
	/// </summary>
	public class UserProto006047 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint packType;

		public UserProto006047()
		{
			this.m_field_size = 1uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.packType = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006047>("UserProto006047", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packType;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.packType = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Same layout as UserProto006042: packType in slot 0 and a list of
	/// tagSingleDynamicPackItemInfo in slot 1.
	/// </summary>
	public class UserProto006048 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint packType;

		public List<Proto.tagSingleDynamicPackItemInfo> itemList = new List<Proto.tagSingleDynamicPackItemInfo>();

		public UserProto006048()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.packType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 108uL;
			protoField.field_type_name = "tagSingleDynamicPackItemInfo";
			if (this.itemList != null && this.itemList.Count > 0)
			{
				for (int i = 0; i < this.itemList.Count; i++)
				{
					this.itemList[i].Dispose();
				}
				this.itemList.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.itemList;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006048>("UserProto006048", this);
		}

		/// <summary>
		/// Slot 1 is pointed at itemList again here because Deserialize leaves it null.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packType;
			this.m_field_list[1].object_value = this.itemList;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			this.packType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			// The read list is detached and drained into itemList, as in the other item-list
			// messages.
			list = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.itemList.Add(list[i] as Proto.tagSingleDynamicPackItemInfo);
				}
				list.Clear();
			}
		}
	}

	/// <summary>
	/// Nested message with equipSubType and a List&lt;uint&gt; jewelDatas, handled like
	/// UserProto006046's slotIndexes. reset clears the list, and Deserialize adopts the list object
	/// found in the slot.
	/// </summary>
	public class tagSingleEquipJewelData : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint equipSubType;

		public List<uint> jewelDatas = new List<uint>();

		public tagSingleEquipJewelData()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.equipSubType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 103uL;
			this.jewelDatas.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.jewelDatas;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.tagSingleEquipJewelData>("tagSingleEquipJewelData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.equipSubType;
			this.m_field_list[1].object_value = this.jewelDatas;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipSubType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			// The field is replaced by the slot's list, so an outside reference to the old
			// jewelDatas list no longer sees this message's data.
			this.jewelDatas = (protoField.object_value as List<uint>);
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// Two uint64 slots under code 4, followed by one uint32 slot.
	/// </summary>
	public class UserProto006051 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong equipItemGuid;

		public ulong jewelItemGuid;

		public uint holeIndex;

		public UserProto006051()
		{
			this.m_field_size = 3uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.equipItemGuid = 0uL;
			protoField = this.m_field_list[1];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.jewelItemGuid = 0uL;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.holeIndex = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006051>("UserProto006051", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Each field uses the slot member of its own width: the two guids go through
			// uint64_value, and holeIndex goes through uint32_value.
			this.m_field_list[0].uint64_value = this.equipItemGuid;
			this.m_field_list[1].uint64_value = this.jewelItemGuid;
			this.m_field_list[2].uint32_value = this.holeIndex;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipItemGuid = protoField.uint64_value;
			protoField = this.m_field_list[1];
			this.jewelItemGuid = protoField.uint64_value;
			protoField = this.m_field_list[2];
			this.holeIndex = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Three uint32 slots: equipSubType, holeIndex and insertedJewelItemID.
	/// </summary>
	public class UserProto006052 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint equipSubType;

		public uint holeIndex;

		public uint insertedJewelItemID;

		public UserProto006052()
		{
			this.m_field_size = 3uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.equipSubType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.holeIndex = 0u;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.insertedJewelItemID = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006052>("UserProto006052", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.equipSubType;
			this.m_field_list[1].uint32_value = this.holeIndex;
			this.m_field_list[2].uint32_value = this.insertedJewelItemID;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipSubType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.holeIndex = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.insertedJewelItemID = protoField.uint32_value;
		}
	}

	/// <summary>
	/// A uint64 equipItemGuid in slot 0 and a uint32 holeIndex in slot 1; UserProto006055 has the
	/// same layout.
	/// </summary>
	public class UserProto006053 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong equipItemGuid;

		public uint holeIndex;

		public UserProto006053()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.equipItemGuid = 0uL;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.holeIndex = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006053>("UserProto006053", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.equipItemGuid;
			this.m_field_list[1].uint32_value = this.holeIndex;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipItemGuid = protoField.uint64_value;
			protoField = this.m_field_list[1];
			this.holeIndex = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Two uint32 slots, equipSubType and holeIndex.
	/// </summary>
	public class UserProto006054 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint equipSubType;

		public uint holeIndex;

		public UserProto006054()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.equipSubType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.holeIndex = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006054>("UserProto006054", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.equipSubType;
			this.m_field_list[1].uint32_value = this.holeIndex;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipSubType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.holeIndex = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Same guid-plus-holeIndex layout as UserProto006053, with its own pool key.
	/// </summary>
	public class UserProto006055 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong equipItemGuid;

		public uint holeIndex;

		public UserProto006055()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.equipItemGuid = 0uL;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.holeIndex = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006055>("UserProto006055", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.equipItemGuid;
			this.m_field_list[1].uint32_value = this.holeIndex;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipItemGuid = protoField.uint64_value;
			protoField = this.m_field_list[1];
			this.holeIndex = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Three uint32 slots, ending with composeJewelResultItemID in slot 2.
	/// </summary>
	public class UserProto006056 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint equipSubType;

		public uint holeIndex;

		public uint composeJewelResultItemID;

		public UserProto006056()
		{
			this.m_field_size = 3uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.equipSubType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.holeIndex = 0u;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.composeJewelResultItemID = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006056>("UserProto006056", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.equipSubType;
			this.m_field_list[1].uint32_value = this.holeIndex;
			this.m_field_list[2].uint32_value = this.composeJewelResultItemID;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipSubType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.holeIndex = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.composeJewelResultItemID = protoField.uint32_value;
		}
	}

	/// <summary>
	/// A uint64 equipItemGuid followed by a uint32 upgradeType.
	/// </summary>
	public class UserProto006057 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong equipItemGuid;

		public uint upgradeType;

		public UserProto006057()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.equipItemGuid = 0uL;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.upgradeType = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006057>("UserProto006057", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.equipItemGuid;
			this.m_field_list[1].uint32_value = this.upgradeType;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipItemGuid = protoField.uint64_value;
			protoField = this.m_field_list[1];
			this.upgradeType = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Holds one nested tagSingleItemData in slot 0 under code 8 with a type name. It is the only
	/// single nested-message slot in this file.
	/// </summary>
	public class UserProto006058 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Taken from the factory pool at construction, so every instance starts with a nested
		/// message ready for reset to clear.
		/// </summary>
		public Proto.tagSingleItemData newEquip = ProtoFactory.Instance().create_instance("tagSingleItemData") as Proto.tagSingleItemData;

		public UserProto006058()
		{
			this.m_field_size = 1uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 8uL;
			protoField.field_type_name = "tagSingleItemData";
			// Reuses the nested message when there is one. After a Deserialize that found no
			// nested message in the slot, newEquip is null and a fresh pooled instance is created
			// here.
			if (this.newEquip != null)
			{
				this.newEquip.reset();
			}
			else
			{
				this.newEquip = (ProtoFactory.Instance().create_instance("tagSingleItemData") as Proto.tagSingleItemData);
			}
			// Unlike the list slots, this slot is always pointed at newEquip, whatever it held
			// before.
			protoField.object_value = this.newEquip;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006058>("UserProto006058", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Re-links slot 0 to newEquip, since Deserialize leaves the slot null.
			this.m_field_list[0].object_value = this.newEquip;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			// The current nested message goes back to the pool before the one read from the stream
			// replaces it. The read one is then held only by this message, and the slot is
			// cleared.
			if (this.newEquip != null)
			{
				this.newEquip.Dispose();
			}
			this.newEquip = (protoField.object_value as Proto.tagSingleItemData);
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// One uint64 slot, equipItemGuid.
	/// </summary>
	public class UserProto006059 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong equipItemGuid;

		public UserProto006059()
		{
			this.m_field_size = 1uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.equipItemGuid = 0uL;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006059>("UserProto006059", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.equipItemGuid;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipItemGuid = protoField.uint64_value;
		}
	}

	/// <summary>
	/// A uint64 equipItemGuid followed by a uint32 starLevel.
	/// </summary>
	public class UserProto006060 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong equipItemGuid;

		public uint starLevel;

		public UserProto006060()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.equipItemGuid = 0uL;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.starLevel = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.UserProto006060>("UserProto006060", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.equipItemGuid;
			this.m_field_list[1].uint32_value = this.starLevel;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equipItemGuid = protoField.uint64_value;
			protoField = this.m_field_list[1];
			this.starLevel = protoField.uint32_value;
		}
	}

	/// <summary>
	/// Four slots: three uint32 values, then a bool isBreak stored in an int32 slot under code 10.
	/// </summary>
	public class tagSingleEquipPublicData : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint index;

		public uint level;

		public uint curExp;

		public bool isBreak;

		public tagSingleEquipPublicData()
		{
			this.m_field_size = 4uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.index = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.level = 0u;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.curExp = 0u;
			protoField = this.m_field_list[3];
			protoField.field_type = 10uL;
			// The bool has no slot member of its own, so it travels as an int32 that reset zeroes
			// to mean false.
			protoField.int32_value = 0;
			this.isBreak = false;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto.tagSingleEquipPublicData>("tagSingleEquipPublicData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.index;
			this.m_field_list[1].uint32_value = this.level;
			this.m_field_list[2].uint32_value = this.curExp;
			// true is written as 1 and false as 0.
			this.m_field_list[3].int32_value = (this.isBreak ? 1 : 0);
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.index = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.level = protoField.uint32_value;
			protoField = this.m_field_list[2];
			this.curExp = protoField.uint32_value;
			protoField = this.m_field_list[3];
			// Any non-zero value reads as true: 1 or 2 both give true, and only 0 gives false.
			this.isBreak = (protoField.int32_value != 0);
		}
	}
}
