/*
 * Defines pooled message classes that move a fixed set of public values to and from a
 * ProtoWriterStream or a ProtoReaderStream through the base class's m_field_list entries. Each
 * constructor sets m_field_size, calls init_fields and then calls reset, which gives every entry a
 * type code and zeroes it along with its public field. Serialize copies the public fields into the
 * entries by index and then calls serialize_stream. Deserialize calls reset, then
 * unserialize_stream, then copies the entries back out in the same index order. Dispose hands the
 * instance to ProtoFactory's recycle_instance under the class's own name. Because instances are
 * reused, Deserialize starts with reset so that no value from an earlier message carries into the
 * next one.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
	/// <summary>
	/// Message with no fields: m_field_size is 0, reset has nothing to clear, and Serialize and
	/// Deserialize only make the base stream calls, so the encoded form holds no values from this
	/// class.
	/// </summary>
	public class UserProto006079 :ProtoMessage ,IDisposable,IObjectInPool {
		public UserProto006079 () {
			// m_field_size is assigned before init_fields and reset run. reset indexes
			// m_field_list from 0 up to m_field_size - 1, and with 0 here it touches no entries.
			m_field_size = 0UL;
			init_fields ();
			reset ();
		}

		public void reset () {
		}

		public void Dispose () {
			// Hands this instance to the factory under the literal "UserProto006079", which is the
			// class's own name. Every class below passes its own name the same way.
			ProtoFactory.Instance ().recycle_instance ("UserProto006079",this);
		}

		/// <summary>
		/// With no entries there is nothing to copy in before serialize_stream.
		/// </summary>
		public override void Serialize (ProtoWriterStream stream) {
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			// Deserialize still calls reset and then unserialize_stream even with no fields, the
			// same call order the classes with values use.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

		}

		} // end of class UserProto006079

	/// <summary>
	/// Three uint values. Entries 0, 1 and 2 hold curPosition, curEssence and curChips in that
	/// order, and reset, Serialize and Deserialize must all use the same index for each value.
	/// </summary>
	public class UserProto006080 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint curPosition;
		public uint curEssence;
		public uint curChips;
		public UserProto006080 () {
			// The 3 matches the three entries reset sets up at indices 0 to 2. Adding a value
			// means raising this count and adding a matching block to reset, Serialize and
			// Deserialize.
			m_field_size = 3UL;
			init_fields ();
			reset ();
		}

		/// <summary>
		/// Runs from the constructor and at the start of Deserialize. It is the only place that
		/// sets field_type, so Serialize relies on one of those calls having happened first. Each
		/// entry gets type code 3UL, which the code pairs with uint32_value, and both the entry and
		/// the public field go back to 0.
		/// </summary>
		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			curPosition = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			curEssence = 0;

			field = m_field_list [2];
			field.field_type = 3UL;
			field.uint32_value = 0;
			curChips = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006080",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			// The public fields are the source before writing: whatever the caller set since the
			// last reset is copied into the entries just before serialize_stream encodes them.
			m_field_list [0].uint32_value = curPosition;

			m_field_list [1].uint32_value = curEssence;

			m_field_list [2].uint32_value = curChips;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			// Zeroing first means a pooled instance starts each decode from 0 in every entry, not
			// from the previous message's values.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			// After unserialize_stream runs, each entry is copied back into its public field by
			// the same index Serialize used; for example, entry 2 becomes curChips.
			field = m_field_list [0];
			curPosition = field.uint32_value;

			field = m_field_list [1];
			curEssence = field.uint32_value;

			field = m_field_list [2];
			curChips = field.uint32_value;

		}

		} // end of class UserProto006080

	/// <summary>
	/// One 64-bit value. Entry 0 uses type code 4UL, which the code pairs with uint64_value, not
	/// the 3UL used for uint fields.
	/// </summary>
	public class UserProto006081 :ProtoMessage ,IDisposable,IObjectInPool {
		public ulong shengeItemGuid;
		public UserProto006081 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 4UL;
			field.uint64_value = 0;
			shengeItemGuid = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006081",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint64_value = shengeItemGuid;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			shengeItemGuid = field.uint64_value;

		}

		} // end of class UserProto006081

	/// <summary>
	/// A ulong at entry 0 and a uint at entry 1. The type codes differ per entry, 4UL then 3UL, so
	/// swapping the indices would read each value through the wrong member of ProtoField.
	/// </summary>
	public class UserProto006082 :ProtoMessage ,IDisposable,IObjectInPool {
		public ulong shengeItemGuid;
		public uint newLevel;
		public UserProto006082 () {
			m_field_size = 2UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 4UL;
			field.uint64_value = 0;
			shengeItemGuid = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			newLevel = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006082",this);
		}

		/// <summary>
		/// The order of the copies does not matter here, because each value goes to a fixed index;
		/// only the index must match reset's type code for that value.
		/// </summary>
		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint64_value = shengeItemGuid;

			m_field_list [1].uint32_value = newLevel;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			shengeItemGuid = field.uint64_value;

			field = m_field_list [1];
			newLevel = field.uint32_value;

		}

		} // end of class UserProto006082

	/// <summary>
	/// A single uint at entry 0. UserProto006084 below has the same layout and differs only in
	/// class name and the name passed to recycle_instance.
	/// </summary>
	public class UserProto006083 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint itemCode;
		public UserProto006083 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			itemCode = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006083",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = itemCode;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			itemCode = field.uint32_value;

		}

		} // end of class UserProto006083

	/// <summary>
	/// A single uint itemCode at entry 0 under type code 3UL.
	/// </summary>
	public class UserProto006084 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint itemCode;
		public UserProto006084 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			itemCode = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006084",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = itemCode;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			itemCode = field.uint32_value;

		}

		} // end of class UserProto006084

	/// <summary>
	/// Carries a list of ulong at entry 0 under type code 104UL. Unlike the scalar fields, the
	/// entry holds a reference to a List&lt;ulong&gt; in object_value, not a copied value.
	/// </summary>
	public class UserProto006085 :ProtoMessage ,IDisposable,IObjectInPool {
		public List<ulong> shengeItemGuids = new List<ulong> ();
		public UserProto006085 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		/// <summary>
		/// Clears the public list, then makes sure the entry holds a list. If object_value is null,
		/// the public list itself is attached; otherwise whatever list is already there is emptied.
		/// When Serialize has attached the public list, both Clear calls act on the same object.
		/// </summary>
		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 104UL;
			shengeItemGuids.Clear();
			if (field.object_value == null) {
				field.object_value = shengeItemGuids;
			} else {
				(field.object_value as IList).Clear ();
			}
		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006085",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			// This assigns a reference, not a copy, so serialize_stream sees the list's contents
			// at the moment it runs, including any changes made to shengeItemGuids since the last
			// reset.
			m_field_list [0].object_value = shengeItemGuids;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			// Trace over two decodes: reset empties the list, and whatever list object_value holds
			// after unserialize_stream becomes shengeItemGuids, with object_value set to null. On
			// the next Deserialize, reset finds object_value null and reattaches shengeItemGuids,
			// so that same list is emptied before the stream is read again.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			shengeItemGuids = field.object_value as List<ulong> ;
			// Setting object_value to null detaches the decoded list from the entry so that only
			// the public field refers to it; the next reset attaches it again.
			field.object_value = null;

		}

		} // end of class UserProto006085

	/// <summary>
	/// Same list layout as UserProto006085: one List&lt;ulong&gt; at entry 0 under 104UL, with the
	/// same attach, clear and detach steps.
	/// </summary>
	public class UserProto006086 :ProtoMessage ,IDisposable,IObjectInPool {
		public List<ulong> shengeItemGuids = new List<ulong> ();
		public UserProto006086 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 104UL;
			shengeItemGuids.Clear();
			if (field.object_value == null) {
				field.object_value = shengeItemGuids;
			} else {
				(field.object_value as IList).Clear ();
			}
		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006086",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].object_value = shengeItemGuids;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			shengeItemGuids = field.object_value as List<ulong> ;
			field.object_value = null;

		}

		} // end of class UserProto006086

	/// <summary>
	/// A ulong followed by two uints. Entry 0 uses 4UL and entries 1 and 2 use 3UL, matching the
	/// uint64_value and uint32_value members that each step reads and writes.
	/// </summary>
	public class UserProto006087 :ProtoMessage ,IDisposable,IObjectInPool {
		public ulong srcItemGuid;
		public uint destPackIndex;
		public uint destPosition;
		public UserProto006087 () {
			m_field_size = 3UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 4UL;
			field.uint64_value = 0;
			srcItemGuid = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			destPackIndex = 0;

			field = m_field_list [2];
			field.field_type = 3UL;
			field.uint32_value = 0;
			destPosition = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006087",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint64_value = srcItemGuid;

			m_field_list [1].uint32_value = destPackIndex;

			m_field_list [2].uint32_value = destPosition;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			srcItemGuid = field.uint64_value;

			field = m_field_list [1];
			destPackIndex = field.uint32_value;

			field = m_field_list [2];
			destPosition = field.uint32_value;

		}

		} // end of class UserProto006087

	/// <summary>
	/// Same three-entry layout and copy order as UserProto006087, under its own pool name.
	/// </summary>
	public class UserProto006088 :ProtoMessage ,IDisposable,IObjectInPool {
		public ulong srcItemGuid;
		public uint destPackIndex;
		public uint destPosition;
		public UserProto006088 () {
			m_field_size = 3UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 4UL;
			field.uint64_value = 0;
			srcItemGuid = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			destPackIndex = 0;

			field = m_field_list [2];
			field.field_type = 3UL;
			field.uint32_value = 0;
			destPosition = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006088",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint64_value = srcItemGuid;

			m_field_list [1].uint32_value = destPackIndex;

			m_field_list [2].uint32_value = destPosition;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			srcItemGuid = field.uint64_value;

			field = m_field_list [1];
			destPackIndex = field.uint32_value;

			field = m_field_list [2];
			destPosition = field.uint32_value;

		}

		} // end of class UserProto006088

	/// <summary>
	/// A list of ulong handled like UserProto006085. itemGuids is reassigned from the entry on
	/// Deserialize, so a list reference taken before the call may not be the one itemGuids holds
	/// afterward.
	/// </summary>
	public class UserProto006089 :ProtoMessage ,IDisposable,IObjectInPool {
		public List<ulong> itemGuids = new List<ulong> ();
		public UserProto006089 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 104UL;
			itemGuids.Clear();
			if (field.object_value == null) {
				field.object_value = itemGuids;
			} else {
				(field.object_value as IList).Clear ();
			}
		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006089",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].object_value = itemGuids;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			itemGuids = field.object_value as List<ulong> ;
			field.object_value = null;

		}

		} // end of class UserProto006089

	/// <summary>
	/// Same shape as UserProto006089: one List&lt;ulong&gt; at entry 0 under 104UL.
	/// </summary>
	public class UserProto006090 :ProtoMessage ,IDisposable,IObjectInPool {
		public List<ulong> itemGuids = new List<ulong> ();
		public UserProto006090 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 104UL;
			itemGuids.Clear();
			if (field.object_value == null) {
				field.object_value = itemGuids;
			} else {
				(field.object_value as IList).Clear ();
			}
		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006090",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].object_value = itemGuids;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			itemGuids = field.object_value as List<ulong> ;
			field.object_value = null;

		}

		} // end of class UserProto006090

	/// <summary>
	/// A single ulong at entry 0 under type code 4UL.
	/// </summary>
	public class UserProto006091 :ProtoMessage ,IDisposable,IObjectInPool {
		public ulong itemGuid;
		public UserProto006091 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 4UL;
			field.uint64_value = 0;
			itemGuid = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006091",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint64_value = itemGuid;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			itemGuid = field.uint64_value;

		}

		} // end of class UserProto006091

	/// <summary>
	/// Same single-ulong layout as UserProto006091.
	/// </summary>
	public class UserProto006092 :ProtoMessage ,IDisposable,IObjectInPool {
		public ulong itemGuid;
		public UserProto006092 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 4UL;
			field.uint64_value = 0;
			itemGuid = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006092",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint64_value = itemGuid;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			itemGuid = field.uint64_value;

		}

		} // end of class UserProto006092

	/// <summary>
	/// Another message with no fields; m_field_size is 0 and reset is empty.
	/// </summary>
	public class UserProto006093 :ProtoMessage ,IDisposable,IObjectInPool {
		public UserProto006093 () {
			m_field_size = 0UL;
			init_fields ();
			reset ();
		}

		public void reset () {
		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006093",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

		}

		} // end of class UserProto006093

	/// <summary>
	/// Two uint values at entries 0 and 1, both under type code 3UL.
	/// </summary>
	public class UserProto006094 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint repertoryOpenNumber;
		public uint normalpackOpenNumber;
		public UserProto006094 () {
			m_field_size = 2UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			repertoryOpenNumber = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			normalpackOpenNumber = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006094",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = repertoryOpenNumber;

			m_field_list [1].uint32_value = normalpackOpenNumber;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			repertoryOpenNumber = field.uint32_value;

			field = m_field_list [1];
			normalpackOpenNumber = field.uint32_value;

		}

		} // end of class UserProto006094

	/// <summary>
	/// Two uints, openCellType at entry 0 and openCellNumber at entry 1. UserProto006096 repeats
	/// this layout exactly.
	/// </summary>
	public class UserProto006095 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint openCellType;
		public uint openCellNumber;
		public UserProto006095 () {
			m_field_size = 2UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			openCellType = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			openCellNumber = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006095",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = openCellType;

			m_field_list [1].uint32_value = openCellNumber;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			openCellType = field.uint32_value;

			field = m_field_list [1];
			openCellNumber = field.uint32_value;

		}

		} // end of class UserProto006095

	public class UserProto006096 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint openCellType;
		public uint openCellNumber;
		public UserProto006096 () {
			m_field_size = 2UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			openCellType = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			openCellNumber = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006096",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = openCellType;

			m_field_list [1].uint32_value = openCellNumber;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			openCellType = field.uint32_value;

			field = m_field_list [1];
			openCellNumber = field.uint32_value;

		}

		} // end of class UserProto006096

	/// <summary>
	/// Mixes a scalar and a list. Entry 0 is a ulong under 4UL, and entry 1 holds materialGuidList
	/// under 104UL, so reset zeroes the first entry and attaches or clears the list on the second.
	/// </summary>
	public class UserProto006097 :ProtoMessage ,IDisposable,IObjectInPool {
		public ulong targetItemId;
		public List<ulong> materialGuidList = new List<ulong> ();
		public UserProto006097 () {
			m_field_size = 2UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 4UL;
			field.uint64_value = 0;
			targetItemId = 0;

			field = m_field_list [1];
			field.field_type = 104UL;
			// The public list is emptied before the entry is checked, so after reset the message
			// carries an empty list in either branch below.
			materialGuidList.Clear();
			if (field.object_value == null) {
				field.object_value = materialGuidList;
			} else {
				(field.object_value as IList).Clear ();
			}
		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006097",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint64_value = targetItemId;

			m_field_list [1].object_value = materialGuidList;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			targetItemId = field.uint64_value;

			field = m_field_list [1];
			materialGuidList = field.object_value as List<ulong> ;
			// Only the list entry is detached after decoding; the scalar entry keeps its decoded
			// value until the next reset.
			field.object_value = null;

		}

		} // end of class UserProto006097

	/// <summary>
	/// A bool carried as an int. Entry 0 has type code 10UL and stores successFlag in int32_value,
	/// and entry 1 is a ulong under 4UL.
	/// </summary>
	public class UserProto006098 :ProtoMessage ,IDisposable,IObjectInPool {
		public bool successFlag;
		public ulong targetGuid;
		public UserProto006098 () {
			m_field_size = 2UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 10UL;
			field.int32_value = 0;
			successFlag = false;

			field = m_field_list [1];
			field.field_type = 4UL;
			field.uint64_value = 0;
			targetGuid = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006098",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			// true is written as 1 and false as 0.
			m_field_list [0].int32_value = successFlag?1:0;

			m_field_list [1].uint64_value = targetGuid;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			// Any nonzero value decodes as true, not only 1. An int32_value of 5 or -1 gives true,
			// and only 0 gives false.
			successFlag = (field.int32_value == 0)?false:true;

			field = m_field_list [1];
			targetGuid = field.uint64_value;

		}

		} // end of class UserProto006098

	/// <summary>
	/// A message with no fields, the same shape as UserProto006079 and UserProto006093.
	/// </summary>
	public class UserProto006099 :ProtoMessage ,IDisposable,IObjectInPool {
		public UserProto006099 () {
			m_field_size = 0UL;
			init_fields ();
			reset ();
		}

		public void reset () {
		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006099",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

		}

		} // end of class UserProto006099

	/// <summary>
	/// One uint, todayBaptizeTimes, at entry 0 under 3UL.
	/// </summary>
	public class UserProto006100 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint todayBaptizeTimes;
		public UserProto006100 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			todayBaptizeTimes = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006100",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = todayBaptizeTimes;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			todayBaptizeTimes = field.uint32_value;

		}

		} // end of class UserProto006100

	/// <summary>
	/// Four entries with a list in the middle. Indices 0, 1 and 3 are uints under 3UL, while index
	/// 2 holds lockHoleIndexList as a List&lt;uint&gt; under type code 103UL; the code uses 104UL
	/// where the elements are ulong.
	/// </summary>
	public class UserProto006101 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint equipPartIndex;
		public uint baptizeFormula;
		public List<uint> lockHoleIndexList = new List<uint> ();
		/// <summary>
		/// isFreeFlag is carried as a plain uint under 3UL, unlike successFlag in UserProto006098,
		/// so any value passes through unchanged instead of being folded to 0 or 1.
		/// </summary>
		public uint isFreeFlag;
		public UserProto006101 () {
			m_field_size = 4UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			equipPartIndex = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			baptizeFormula = 0;

			field = m_field_list [2];
			field.field_type = 103UL;
			lockHoleIndexList.Clear();
			if (field.object_value == null) {
				field.object_value = lockHoleIndexList;
			} else {
				(field.object_value as IList).Clear ();
			}

			field = m_field_list [3];
			field.field_type = 3UL;
			field.uint32_value = 0;
			isFreeFlag = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006101",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = equipPartIndex;

			m_field_list [1].uint32_value = baptizeFormula;

			// The list is assigned by reference like the ulong lists, between the scalar copies,
			// at the index reset gave type code 103UL.
			m_field_list [2].object_value = lockHoleIndexList;

			m_field_list [3].uint32_value = isFreeFlag;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			equipPartIndex = field.uint32_value;

			field = m_field_list [1];
			baptizeFormula = field.uint32_value;

			field = m_field_list [2];
			// The cast here is to List<uint>, matching the 103UL set in reset. The entry is then
			// detached the same way as the ulong lists.
			lockHoleIndexList = field.object_value as List<uint> ;
			field.object_value = null;

			// Entry 3 is read after the list entry, keeping the same index order as Serialize.
			field = m_field_list [3];
			isFreeFlag = field.uint32_value;

		}

		} // end of class UserProto006101

	/// <summary>
	/// Entry 1 holds a list of tagSingBaptizeData objects under type code 108UL. It is the only
	/// entry in this document that also sets field_type_name, naming the element type as a string.
	/// </summary>
	public class UserProto006102 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint equipPartIndex;
		public List<tagSingBaptizeData> baptizeData = new List<tagSingBaptizeData> ();
		public UserProto006102 () {
			m_field_size = 2UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			equipPartIndex = 0;

			field = m_field_list [1];
			field.field_type = 108UL;
			field.field_type_name = "tagSingBaptizeData";
			// Before clearing, Dispose is called on each element, so elements from the previous
			// message are released and not just dropped from the list. The null and Count checks
			// skip this when there is nothing to release.
			if (baptizeData != null && baptizeData.Count > 0) {
				for (int i = 0; i < baptizeData.Count; ++i) {
					baptizeData [i].Dispose ();
				}
				baptizeData.Clear ();
			}
			// Once the elements are disposed, the entry gets the same attach-or-clear step as the
			// plain lists.
			if (field.object_value == null) {
				field.object_value = baptizeData;
			} else {
				(field.object_value as IList).Clear ();
			}
		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006102",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = equipPartIndex;

			// A reference assignment: the elements in baptizeData at serialize_stream time are the
			// ones encoded.
			m_field_list [1].object_value = baptizeData;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			// reset disposes and clears any elements from an earlier decode before new ones are
			// read.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			IList temp = null;

			field = m_field_list [0];
			equipPartIndex = field.uint32_value;

			field = m_field_list [1];
			// The decoded list is taken from the entry, and the entry is set to null before the
			// elements are copied, so baptizeData, not the entry, ends up holding them.
			temp = field.object_value as IList ;
			field.object_value = null;
			if (temp != null) {
				for (int i = 0; i < temp.Count; ++i) {
					// Each element is cast with as, so an element of another type is added as null
					// instead of throwing.
					baptizeData.Add (temp[i] as tagSingBaptizeData);
				}
				// Clearing temp empties the list the entry held, after its elements have been
				// added to baptizeData; the next reset disposes those elements through
				// baptizeData.
				temp.Clear ();
			}

		}

		} // end of class UserProto006102

	/// <summary>
	/// Two uints, equipPartIndex at entry 0 and holeIndex at entry 1, both under 3UL.
	/// </summary>
	public class UserProto006103 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint equipPartIndex;
		public uint holeIndex;
		public UserProto006103 () {
			m_field_size = 2UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			equipPartIndex = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			holeIndex = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006103",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = equipPartIndex;

			m_field_list [1].uint32_value = holeIndex;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			equipPartIndex = field.uint32_value;

			field = m_field_list [1];
			holeIndex = field.uint32_value;

		}

		} // end of class UserProto006103

	/// <summary>
	/// Four uints at entries 0 to 3 in the order equipPartIndex, holeIndex, propIndex, propValue.
	/// reset, Serialize and Deserialize walk the same order.
	/// </summary>
	public class UserProto006104 :ProtoMessage ,IDisposable,IObjectInPool {
		public uint equipPartIndex;
		public uint holeIndex;
		public uint propIndex;
		public uint propValue;
		public UserProto006104 () {
			m_field_size = 4UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 3UL;
			field.uint32_value = 0;
			equipPartIndex = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			holeIndex = 0;

			field = m_field_list [2];
			field.field_type = 3UL;
			field.uint32_value = 0;
			propIndex = 0;

			field = m_field_list [3];
			field.field_type = 3UL;
			field.uint32_value = 0;
			propValue = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006104",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint32_value = equipPartIndex;

			m_field_list [1].uint32_value = holeIndex;

			m_field_list [2].uint32_value = propIndex;

			m_field_list [3].uint32_value = propValue;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			equipPartIndex = field.uint32_value;

			field = m_field_list [1];
			holeIndex = field.uint32_value;

			field = m_field_list [2];
			propIndex = field.uint32_value;

			field = m_field_list [3];
			propValue = field.uint32_value;

		}

		} // end of class UserProto006104

	/// <summary>
	/// A single ulong at entry 0 under 4UL, the same layout as UserProto006081.
	/// </summary>
	public class UserProto006111 :ProtoMessage ,IDisposable,IObjectInPool {
		public ulong shenhunItemGuid;
		public UserProto006111 () {
			m_field_size = 1UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 4UL;
			field.uint64_value = 0;
			shenhunItemGuid = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006111",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint64_value = shenhunItemGuid;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			shenhunItemGuid = field.uint64_value;

		}

		} // end of class UserProto006111

	/// <summary>
	/// A ulong then a uint, the same layout as UserProto006082: 4UL at entry 0 and 3UL at entry 1.
	/// </summary>
	public class UserProto006112 :ProtoMessage ,IDisposable,IObjectInPool {
		public ulong shenhunItemGuid;
		public uint newLevel;
		public UserProto006112 () {
			m_field_size = 2UL;
			init_fields ();
			reset ();
		}

		public void reset () {
			ProtoField field = m_field_list [0];
			field.field_type = 4UL;
			field.uint64_value = 0;
			shenhunItemGuid = 0;

			field = m_field_list [1];
			field.field_type = 3UL;
			field.uint32_value = 0;
			newLevel = 0;

		}

		public void Dispose () {
			ProtoFactory.Instance().recycle_instance ("UserProto006112",this);
		}

		public override void Serialize (ProtoWriterStream stream) {
			m_field_list [0].uint64_value = shenhunItemGuid;

			m_field_list [1].uint32_value = newLevel;

			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream) {
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;

			field = m_field_list [0];
			shenhunItemGuid = field.uint64_value;

			field = m_field_list [1];
			newLevel = field.uint32_value;

		}

		} // end of class UserProto006112

}
