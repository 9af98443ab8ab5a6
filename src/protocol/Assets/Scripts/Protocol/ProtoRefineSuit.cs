/*
 * Holds three int values, an activity flag, a level and a count, in int32 ProtoField slots.
 * Serialize copies them into the slots before writing. Deserialize zeroes, reads and copies them
 * back. Dispose returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoRefineSuit : ProtoMessage, IDisposable, IObjectInPool
	{
		public int is_activity;
		public int level;
		public int count;

		public ProtoRefineSuit()
		{
			m_field_size = 3ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1ul;
			field.int32_value = 0;
			is_activity = 0;

			field = m_field_list[1];
			field.field_type = 1ul;
			field.int32_value = 0;
			level = 0;

			field = m_field_list[2];
			field.field_type = 1ul;
			field.int32_value = 0;
			count = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoRefineSuit>("ProtoRefineSuit", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_activity;
			m_field_list[1].int32_value = level;
			m_field_list[2].int32_value = count;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so each of the three ints is 0 unless the stream supplies it.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			is_activity = field.int32_value;

			field = m_field_list[1];
			level = field.int32_value;

			field = m_field_list[2];
			count = field.int32_value;
		}
	}
}
