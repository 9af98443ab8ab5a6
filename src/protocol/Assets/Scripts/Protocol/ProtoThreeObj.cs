/*
 * Holds five values, three 64-bit (id, tick, last_tick) and two int32 (value, total_times), in
 * ProtoField slots. Serialize copies them into the slots and writes. Deserialize resets, reads and
 * copies them back. Dispose recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
	public class ProtoThreeObj : ProtoMessage, IDisposable, IObjectInPool
	{
		public long id;
		public int value;
		public long tick;
		public int total_times;
		public long last_tick;

		public ProtoThreeObj()
		{
			m_field_size = 5ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			// The slot types alternate 2, 1, 2, 1, 2: the 64-bit fields use int64_value and the
			// two ints use int32_value.
			field.field_type = 2ul;
			field.int64_value = 0L;
			id = 0L;

			field = m_field_list[1];
			field.field_type = 1ul;
			field.int32_value = 0;
			value = 0;

			field = m_field_list[2];
			field.field_type = 2ul;
			field.int64_value = 0L;
			tick = 0L;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			total_times = 0;

			field = m_field_list[4];
			field.field_type = 2ul;
			field.int64_value = 0L;
			last_tick = 0L;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoThreeObj>("ProtoThreeObj", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = id;
			m_field_list[1].int32_value = value;
			m_field_list[2].int64_value = tick;
			m_field_list[3].int32_value = total_times;
			m_field_list[4].int64_value = last_tick;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so any slot the stream leaves unfilled reads back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			id = field.int64_value;

			field = m_field_list[1];
			value = field.int32_value;

			field = m_field_list[2];
			tick = field.int64_value;

			field = m_field_list[3];
			total_times = field.int32_value;

			field = m_field_list[4];
			last_tick = field.int64_value;
		}
	}
}
