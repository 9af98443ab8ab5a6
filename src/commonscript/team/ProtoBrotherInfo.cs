/*
 * Defines two pooled messages for brother data. The first holds one role's id, name, career,
 * level, emotion and online values; the second holds a task id, a finished count and a list of
 * finished player ints. Each copies its public fields into ProtoField slots before
 * serialize_stream and back out after unserialize_stream. reset zeroes both the fields and the
 * slots first. Slot order follows the declarations, and the task's list slot uses type code 101.
 */
using System;
using System.Collections.Generic;
namespace Proto {
	public class ProtoBrotherInfo:ProtoMessage, IDisposable, IObjectInPool {
		public long role_id = 0;
		public string role_name = string.Empty;
		public int role_career = 0;
		public int role_level = 0;
		public int emotion = 0;
		public int online = 0;
		public ProtoBrotherInfo() {
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			// Slot 0 is int64 (type 2) and slot 1 is a string (type 7); the other four slots are
			// int32 (type 1).
			field.field_type = 2;
			field.int64_value = 0;
			this.role_id = 0;
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.role_name = string.Empty;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.role_career = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.role_level = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.emotion = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			this.online = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoBrotherInfo>("ProtoBrotherInfo", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = this.role_id;
			m_field_list[1].string_value = this.role_name;
			m_field_list[2].int32_value = this.role_career;
			m_field_list[3].int32_value = this.role_level;
			m_field_list[4].int32_value = this.emotion;
			m_field_list[5].int32_value = this.online;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			// Resetting first makes any slot the decoder does not write read back as 0 or empty.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.role_id = field.int64_value;
			field = m_field_list[1];
			this.role_name = field.string_value;
			field = m_field_list[2];
			this.role_career = field.int32_value;
			field = m_field_list[3];
			this.role_level = field.int32_value;
			field = m_field_list[4];
			this.emotion = field.int32_value;
			field = m_field_list[5];
			this.online = field.int32_value;
		}
	}
	public class ProtoBrotherTask:ProtoMessage, IDisposable, IObjectInPool {
		public int task_id = 0;
		public int finished_num = 0;
		public List<int> finished_player = new List<int>();
		public ProtoBrotherTask() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.task_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.finished_num = 0;
			field = m_field_list[2];
			field.field_type = 101;
			// The field's own list is always emptied. The slot is bound to it only when the slot
			// is empty; otherwise the list the slot holds is cleared.
			this.finished_player.Clear();
			if (field.object_value == null) {
				field.object_value = this.finished_player;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoBrotherTask>("ProtoBrotherTask", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.task_id;
			m_field_list[1].int32_value = this.finished_num;
			// The slot gets the current list object on every call, since Deserialize may have
			// replaced finished_player with a decoded list.
			m_field_list[2].object_value = this.finished_player;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.task_id = field.int32_value;
			field = m_field_list[1];
			this.finished_num = field.int32_value;
			field = m_field_list[2];
			this.finished_player = field.object_value as List<int>;
			// Unhooking the slot lets the next reset bind it to finished_player, which is now the
			// decoded list.
			field.object_value = null;
		}
	}
}
