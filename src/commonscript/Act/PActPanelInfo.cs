/*
 * Carries ten panel values (act index, first and second type, title, content, start and end ticks,
 * reward count, priority, times) between public fields and the ten ProtoField slots of its
 * ProtoMessage base. Serialize copies each field into its slot and then calls serialize_stream.
 * Deserialize resets, calls unserialize_stream and copies the slots back. Slot positions 0 to 9
 * follow the declaration order, and reset, Serialize and Deserialize must all use the same index
 * for a given value.
 */
using System;
namespace Proto {
	public class PActPanelInfo:ProtoMessage, IDisposable, IObjectInPool {
		public int act_index = 0;
		public int first_type = 0;
		public int second_type = 0;
		public string title = string.Empty;
		public string content = string.Empty;
		public long start_tick = 0;
		public long end_tick = 0;
		public int reward_count = 0;
		public int priority = 0;
		public long times = 0;
		public PActPanelInfo() {
			// The slot count must cover the indexes 0 to 9 used below. init_fields runs before
			// reset because reset reads m_field_list.
			m_field_size = 10;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			// Throughout this class, type code 1 goes with int32_value, 2 with int64_value and 7
			// with string_value.
			field.field_type = 1;
			field.int32_value = 0;
			this.act_index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.first_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.second_type = 0;
			field = m_field_list[3];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.title = string.Empty;
			field = m_field_list[4];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.content = string.Empty;
			field = m_field_list[5];
			field.field_type = 2;
			field.int64_value = 0;
			this.start_tick = 0;
			field = m_field_list[6];
			field.field_type = 2;
			field.int64_value = 0;
			this.end_tick = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			this.reward_count = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			this.priority = 0;
			field = m_field_list[9];
			field.field_type = 2;
			field.int64_value = 0;
			this.times = 0;
		}
		public void Dispose() {
			// Hands this object to ProtoFactory's recycle_instance under the key "PActPanelInfo"
			// so it can be reused.
			ProtoFactory.Instance().recycle_instance<PActPanelInfo>("PActPanelInfo", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.act_index;
			m_field_list[1].int32_value = this.first_type;
			m_field_list[2].int32_value = this.second_type;
			m_field_list[3].string_value = this.title;
			m_field_list[4].string_value = this.content;
			m_field_list[5].int64_value = this.start_tick;
			m_field_list[6].int64_value = this.end_tick;
			m_field_list[7].int32_value = this.reward_count;
			m_field_list[8].int32_value = this.priority;
			m_field_list[9].int64_value = this.times;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			// Zeroing the slots first means any slot that unserialize_stream leaves untouched
			// yields 0 or an empty string, not a value from an earlier message.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.act_index = field.int32_value;
			field = m_field_list[1];
			this.first_type = field.int32_value;
			field = m_field_list[2];
			this.second_type = field.int32_value;
			field = m_field_list[3];
			this.title = field.string_value;
			field = m_field_list[4];
			this.content = field.string_value;
			field = m_field_list[5];
			this.start_tick = field.int64_value;
			field = m_field_list[6];
			this.end_tick = field.int64_value;
			field = m_field_list[7];
			this.reward_count = field.int32_value;
			field = m_field_list[8];
			this.priority = field.int32_value;
			field = m_field_list[9];
			this.times = field.int64_value;
		}
	}
}
