/*
 * Holds one daily record of six int values, all of them int32 slots of type code 1 in the
 * ProtoMessage base. The constructor builds the slots and zeroes them through reset. Serialize
 * copies the fields into the slots before writing. Deserialize zeroes, reads, then copies the
 * slots back into the fields. Dispose hands the instance back to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoDailyRecord : ProtoMessage, IDisposable, IObjectInPool
	{
		public int id;
		public int value;
		public int has_reward;
		public int is_over;
		public int curr_value;
		public int sort;

		public ProtoDailyRecord()
		{
			// reset, Serialize and Deserialize index slots 0 to 5, so the count set here must
			// match the six public fields.
			m_field_size = 6ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1ul;
			field.int32_value = 0;
			id = 0;

			field = m_field_list[1];
			field.field_type = 1ul;
			field.int32_value = 0;
			value = 0;

			field = m_field_list[2];
			field.field_type = 1ul;
			field.int32_value = 0;
			has_reward = 0;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			is_over = 0;

			field = m_field_list[4];
			field.field_type = 1ul;
			field.int32_value = 0;
			curr_value = 0;

			field = m_field_list[5];
			field.field_type = 1ul;
			field.int32_value = 0;
			sort = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoDailyRecord>("ProtoDailyRecord", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = value;
			m_field_list[2].int32_value = has_reward;
			m_field_list[3].int32_value = is_over;
			m_field_list[4].int32_value = curr_value;
			m_field_list[5].int32_value = sort;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means any slot that unserialize_stream leaves untouched reads back
			// as 0, not as a value from an earlier message on this pooled instance.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			id = field.int32_value;

			field = m_field_list[1];
			value = field.int32_value;

			field = m_field_list[2];
			has_reward = field.int32_value;

			field = m_field_list[3];
			is_over = field.int32_value;

			field = m_field_list[4];
			curr_value = field.int32_value;

			field = m_field_list[5];
			sort = field.int32_value;
		}
	}
}
