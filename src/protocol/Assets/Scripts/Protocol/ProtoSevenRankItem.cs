/*
 * Holds one rank entry: a name, a rank position, a difficulty, a time used and a type, in five
 * ProtoField slots. The fields are copied into the slots before serialize_stream and out of them
 * after unserialize_stream. Deserialize resets first. Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoSevenRankItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public string name = string.Empty;
		public int rank_post;
		public int difficuty;
		public int use_time;
		public int seven_type;

		public ProtoSevenRankItem()
		{
			m_field_size = 5ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			// Slot 0 is rank_post and slot 1 is name, the reverse of the declaration order; reset,
			// Serialize and Deserialize all use this slot order.
			ProtoField field = m_field_list[0];
			field.field_type = 1ul;
			field.int32_value = 0;
			rank_post = 0;

			field = m_field_list[1];
			field.field_type = 7ul;
			field.string_value = string.Empty;
			name = string.Empty;

			field = m_field_list[2];
			field.field_type = 1ul;
			field.int32_value = 0;
			difficuty = 0;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			use_time = 0;

			field = m_field_list[4];
			field.field_type = 1ul;
			field.int32_value = 0;
			seven_type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoSevenRankItem>("ProtoSevenRankItem", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = rank_post;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = difficuty;
			m_field_list[3].int32_value = use_time;
			m_field_list[4].int32_value = seven_type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so name falls back to empty and the ints to 0 when their slots are not
			// read.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			rank_post = field.int32_value;

			field = m_field_list[1];
			name = field.string_value;

			field = m_field_list[2];
			difficuty = field.int32_value;

			field = m_field_list[3];
			use_time = field.int32_value;

			field = m_field_list[4];
			seven_type = field.int32_value;
		}
	}
}
