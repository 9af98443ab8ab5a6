/*
 * Defines a reward item (index, count) and a per-role record holding a role id, the carrer value
 * and a list of those items. Serialize copies fields into slots and then calls serialize_stream;
 * Deserialize resets, calls unserialize_stream and copies the values back. The role record's list
 * slot uses type code 108 with the element type name "ProtoActRewardItem". The record owns its
 * items: reset disposes each one before clearing the list.
 */
using System;
using System.Collections.Generic;
namespace Proto {
	public class ProtoActRewardItem:ProtoMessage, IDisposable, IObjectInPool {
		public int index = 0;
		public int count = 0;
		public ProtoActRewardItem() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.count = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoActRewardItem>("ProtoActRewardItem", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.index;
			m_field_list[1].int32_value = this.count;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			// Resetting first leaves index and count at 0 when the decoder writes nothing into a
			// slot.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.index = field.int32_value;
			field = m_field_list[1];
			this.count = field.int32_value;
		}
	}
	public class ProtoActRoleReward:ProtoMessage, IDisposable, IObjectInPool {
		public List<ProtoActRewardItem> drawed_set = new List<ProtoActRewardItem>();
		public long role_id = 0;
		public int carrer = 0;
		public ProtoActRoleReward() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoActRewardItem";
			// Each held item goes back to its pool through Dispose, so references taken from
			// drawed_set must not be kept past the next reset or Deserialize.
			if (this.drawed_set != null && this.drawed_set.Count > 0) {
				for (int i=0; i<this.drawed_set.Count; i++) {
					this.drawed_set[i].Dispose();
				}
				this.drawed_set.Clear();
			}
			if (field.object_value == null) {
				field.object_value = this.drawed_set;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			this.role_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.carrer = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoActRoleReward>("ProtoActRoleReward", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = this.drawed_set;
			m_field_list[1].int64_value = this.role_id;
			m_field_list[2].int32_value = this.carrer;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList o = null;
			field = m_field_list[0];
			o = field.object_value as System.Collections.IList;
			// The decoded list is unhooked from the slot and emptied once its items are moved, so
			// drawed_set becomes the only list holding them. The next reset then rebinds the slot
			// to drawed_set.
			field.object_value = null;
			if (o != null) {
				for (int i = 0; i < o.Count; i++) {
					drawed_set.Add(o[i] as ProtoActRewardItem);
				}
				o.Clear();
			}
			field = m_field_list[1];
			this.role_id = field.int64_value;
			field = m_field_list[2];
			this.carrer = field.int32_value;
		}
	}
}
