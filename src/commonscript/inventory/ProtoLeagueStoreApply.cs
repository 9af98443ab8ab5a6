/*
 * Two pooled message types, each mirroring its public fields into a fixed list of ProtoField
 * slots. Serialize copies the public fields into the slots and then calls serialize_stream.
 * Deserialize first resets, then calls unserialize_stream and copies the slots back into the
 * fields. ProtoLeagueStoreApply also owns a nested ProtoItem held in slot 6, while
 * ProtoLeagueStoreApplyHis holds only integer and string values. Dispose hands an instance back to
 * ProtoFactory under its type name for reuse.
 */
using System;
namespace Proto {
	public class ProtoLeagueStoreApply:ProtoMessage, IDisposable, IObjectInPool {
		public string role_name = string.Empty;
		public int role_level = 0;
		public int contri = 0;
		public int item_id = 0;
		public int item_num = 0;
		public long apply_id = 0;
		/// <summary>
		/// Taken from the factory pool, so the constructor's reset finds it non-null and resets it
		/// instead of creating another.
		/// </summary>
		public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public ProtoLeagueStoreApply() {
			// reset indexes slots 0 through 6, so the list built by init_fields needs at least
			// seven entries.
			m_field_size = 7;
			init_fields();
			reset();
		}
		/// <summary>
		/// Puts every slot and public field back to its empty value and reassigns each slot's type
		/// code, so a pooled instance can be reused. The nested item is reset in place when
		/// present, or taken from the factory when a previous Deserialize left it null.
		/// </summary>
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.role_name = string.Empty;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.role_level = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.contri = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.item_id = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.item_num = 0;
			field = m_field_list[5];
			field.field_type = 2;
			field.int64_value = 0;
			this.apply_id = 0;
			field = m_field_list[6];
			field.field_type = 8;
			field.field_type_name = "ProtoItem";
			if (this.item != null) {
				this.item.reset();
			}
			else {
				this.item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			// Slot 6 and the item field now refer to the same object.
			field.object_value = this.item;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoLeagueStoreApply>("ProtoLeagueStoreApply", this);
		}
		/// <summary>
		/// Slot values are refreshed from the public fields before encoding, since the slots are
		/// not updated when the fields change.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].string_value = this.role_name;
			m_field_list[1].int32_value = this.role_level;
			m_field_list[2].int32_value = this.contri;
			m_field_list[3].int32_value = this.item_id;
			m_field_list[4].int32_value = this.item_num;
			m_field_list[5].int64_value = this.apply_id;
			m_field_list[6].object_value = this.item;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.role_name = field.string_value;
			field = m_field_list[1];
			this.role_level = field.int32_value;
			field = m_field_list[2];
			this.contri = field.int32_value;
			field = m_field_list[3];
			this.item_id = field.int32_value;
			field = m_field_list[4];
			this.item_num = field.int32_value;
			field = m_field_list[5];
			this.apply_id = field.int64_value;
			field = m_field_list[6];
			// The old item goes back to the pool only when decoding produced a different object.
			// If it is the same object, disposing it here would recycle the item just adopted.
			if (this.item != null && this.item != field.object_value) {
				this.item.Dispose();
			}
			this.item = field.object_value as ProtoItem;
			// Clearing the slot leaves the item field as the only holder, and the next reset
			// reattaches it. If the slot held no ProtoItem, item becomes null and reset later
			// creates a new one.
			field.object_value = null;
		}
	}
	public class ProtoLeagueStoreApplyHis:ProtoMessage, IDisposable, IObjectInPool {
		public long exec_tick = 0;
		public string exec_name = string.Empty;
		public int item_id = 0;
		public int item_num = 0;
		public string checker_name = string.Empty;
		public int exec = 0;
		public ProtoLeagueStoreApplyHis() {
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			this.exec_tick = 0;
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.exec_name = string.Empty;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.item_id = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.item_num = 0;
			field = m_field_list[4];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.checker_name = string.Empty;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			this.exec = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoLeagueStoreApplyHis>("ProtoLeagueStoreApplyHis", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = this.exec_tick;
			m_field_list[1].string_value = this.exec_name;
			m_field_list[2].int32_value = this.item_id;
			m_field_list[3].int32_value = this.item_num;
			m_field_list[4].string_value = this.checker_name;
			m_field_list[5].int32_value = this.exec;
			serialize_stream(stream);
		}
		/// <summary>
		/// This follows the same reset, decode and copy-back order as ProtoLeagueStoreApply, but
		/// there is no nested object to dispose or detach.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.exec_tick = field.int64_value;
			field = m_field_list[1];
			this.exec_name = field.string_value;
			field = m_field_list[2];
			this.item_id = field.int32_value;
			field = m_field_list[3];
			this.item_num = field.int32_value;
			field = m_field_list[4];
			this.checker_name = field.string_value;
			field = m_field_list[5];
			this.exec = field.int32_value;
		}
	}
}
