/*
 * Carries a priority and a list of int act indexes. Slot 0 holds priority and slot 1 holds the
 * list object, with type code 101 on the list slot.
 */
using System;
using System.Collections.Generic;
namespace Proto {
	public class ProtoActRewardNotify:ProtoMessage, IDisposable, IObjectInPool {
		public List<int> act_index = new List<int>();
		public int priority = 0;
		public ProtoActRewardNotify() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.priority = 0;
			field = m_field_list[1];
			field.field_type = 101;
			this.act_index.Clear();
			// Binds the slot to act_index when it is empty; otherwise clears whatever list the
			// slot still holds.
			if (field.object_value == null) {
				field.object_value = this.act_index;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoActRewardNotify>("ProtoActRewardNotify", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.priority;
			m_field_list[1].object_value = this.act_index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.priority = field.int32_value;
			field = m_field_list[1];
			this.act_index = field.object_value as List<int>;
			// The slot is emptied so that the next reset points it back at act_index, which is now
			// the decoded list.
			field.object_value = null;
		}
	}
}
