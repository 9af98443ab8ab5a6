/*
 * Holds one rank row: the rank, a 64-bit role id, the role name, a kill count, a floor and an
 * exploit value, in six ProtoField slots. The fields are copied into the slots before
 * serialize_stream and out of them after unserialize_stream. Deserialize resets first. Dispose
 * recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
	public class ProtoPeakWarRank : ProtoMessage, IDisposable, IObjectInPool
	{
		public int rank;
		public long role_id;
		public string role_name = string.Empty;
		public int kill_amount;
		public int floor;
		public int exploit;

		public ProtoPeakWarRank()
		{
			m_field_size = 6ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1ul;
			field.int32_value = 0;
			rank = 0;

			field = m_field_list[1];
			// role_id is the one 64-bit value (type 2) and role_name the one string (type 7); the
			// other four values are int32 (type 1).
			field.field_type = 2ul;
			field.int64_value = 0L;
			role_id = 0L;

			field = m_field_list[2];
			field.field_type = 7ul;
			field.string_value = string.Empty;
			role_name = string.Empty;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			kill_amount = 0;

			field = m_field_list[4];
			field.field_type = 1ul;
			field.int32_value = 0;
			floor = 0;

			field = m_field_list[5];
			field.field_type = 1ul;
			field.int32_value = 0;
			exploit = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoPeakWarRank>("ProtoPeakWarRank", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = rank;
			m_field_list[1].int64_value = role_id;
			m_field_list[2].string_value = role_name;
			m_field_list[3].int32_value = kill_amount;
			m_field_list[4].int32_value = floor;
			m_field_list[5].int32_value = exploit;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first clears role_name to empty, so a stream without slot 2 leaves an empty
			// name rather than the previous holder's.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			rank = field.int32_value;

			field = m_field_list[1];
			role_id = field.int64_value;

			field = m_field_list[2];
			role_name = field.string_value;

			field = m_field_list[3];
			kill_amount = field.int32_value;

			field = m_field_list[4];
			floor = field.int32_value;

			field = m_field_list[5];
			exploit = field.int32_value;
		}
	}
}
