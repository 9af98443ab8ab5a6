/*
 * Holds one attacker entry of four values and moves them between its public fields and the four
 * ProtoField slots of the ProtoMessage base. Serialize copies the fields into the slots and then
 * writes the stream. Deserialize resets, reads the stream into the slots, and copies the slots
 * back. Dispose returns the instance to the ProtoFactory pool under its class name.
 */
using System;

namespace Proto
{
	public class ProtoCQAttackerInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public int order;
		public long role_id;
		public string role_name = string.Empty;
		public int status;

		public ProtoCQAttackerInfo()
		{
			m_field_size = 4ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1ul;
			field.int32_value = 0;
			order = 0;

			field = m_field_list[1];
			field.field_type = 2ul;
			field.int64_value = 0L;
			role_id = 0L;

			field = m_field_list[2];
			// In every class here, type code 1 pairs with int32_value, 2 with int64_value and 7
			// with string_value; a slot's code and value member must change together.
			field.field_type = 7ul;
			field.string_value = string.Empty;
			role_name = string.Empty;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			status = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoCQAttackerInfo>("ProtoCQAttackerInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = order;
			m_field_list[1].int64_value = role_id;
			m_field_list[2].string_value = role_name;
			m_field_list[3].int32_value = status;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			order = field.int32_value;

			field = m_field_list[1];
			role_id = field.int64_value;

			field = m_field_list[2];
			role_name = field.string_value;

			field = m_field_list[3];
			status = field.int32_value;
		}
	}
}
