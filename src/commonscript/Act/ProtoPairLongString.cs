/*
 * Defines two small pooled messages: one pairs a long with a string and adds a league string, the
 * other pairs two longs. Each maps its public fields onto ProtoField slots in declaration order.
 * Serialize fills the slots before serialize_stream, and Deserialize copies them back after
 * unserialize_stream.
 */
using System;
namespace Proto {
	public class ProtoPairLongString:ProtoMessage, IDisposable, IObjectInPool {
		public long data_int64 = 0;
		public string data_string = string.Empty;
		public string league = string.Empty;
		public ProtoPairLongString() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			// Type code 2 marks a slot that uses int64_value, and 7 a slot that uses string_value.
			field.field_type = 2;
			field.int64_value = 0;
			this.data_int64 = 0;
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.data_string = string.Empty;
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.league = string.Empty;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoPairLongString>("ProtoPairLongString", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = this.data_int64;
			m_field_list[1].string_value = this.data_string;
			m_field_list[2].string_value = this.league;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			// Resetting before decoding makes any slot the decoder does not fill come back as 0 or
			// an empty string.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.data_int64 = field.int64_value;
			field = m_field_list[1];
			this.data_string = field.string_value;
			field = m_field_list[2];
			this.league = field.string_value;
		}
	}
	public class ProtoPairLong:ProtoMessage, IDisposable, IObjectInPool {
		public long obj_id = 0;
		public long obj_value = 0;
		public ProtoPairLong() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			this.obj_id = 0;
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			this.obj_value = 0;
		}
		public void Dispose() {
			// Returns this object to ProtoFactory under the key "ProtoPairLong"; each class here
			// uses its own name as its pool key.
			ProtoFactory.Instance().recycle_instance<ProtoPairLong>("ProtoPairLong", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = this.obj_id;
			m_field_list[1].int64_value = this.obj_value;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			// Uses the same reset-then-decode order as above, so obj_id and obj_value default to
			// 0.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.obj_id = field.int64_value;
			field = m_field_list[1];
			this.obj_value = field.int64_value;
		}
	}
}
