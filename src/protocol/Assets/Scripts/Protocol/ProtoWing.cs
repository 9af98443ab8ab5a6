/*
 * Holds three int values, a wing id, a level and a progress value, in int32 ProtoField slots.
 * Serialize copies them into the slots and writes. Deserialize zeroes, reads and copies them back.
 * Dispose returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoWing : ProtoMessage, IDisposable, IObjectInPool
	{
		public int wing_id;
		public int wing_level;
		public int wing_process;

		public ProtoWing()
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
			wing_id = 0;

			field = m_field_list[1];
			field.field_type = 1ul;
			field.int32_value = 0;
			wing_level = 0;

			field = m_field_list[2];
			field.field_type = 1ul;
			field.int32_value = 0;
			wing_process = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoWing>("ProtoWing", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = wing_id;
			m_field_list[1].int32_value = wing_level;
			m_field_list[2].int32_value = wing_process;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so any of the three ints not supplied by the stream reads as 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			wing_id = field.int32_value;

			field = m_field_list[1];
			wing_level = field.int32_value;

			field = m_field_list[2];
			wing_process = field.int32_value;
		}
	}
}
