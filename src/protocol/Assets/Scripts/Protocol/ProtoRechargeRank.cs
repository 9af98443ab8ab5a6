/*
 * Holds one recharge rank row: a 64-bit player id, the player name, a range value and two award
 * ints, in five ProtoField slots. Serialize copies the fields into the slots and writes.
 * Deserialize resets, reads and copies the slots back. Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoRechargeRank : ProtoMessage, IDisposable, IObjectInPool
	{
		public long player_id;
		public string player_name = string.Empty;
		public int which_range;
		public int award_money;
		public int award_amount;

		public ProtoRechargeRank()
		{
			m_field_size = 5ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			// player_id is 64-bit (type 2) and player_name is a string (type 7); which_range,
			// award_money and award_amount are the int32 slots 2 to 4.
			field.field_type = 2ul;
			field.int64_value = 0L;
			player_id = 0L;

			field = m_field_list[1];
			field.field_type = 7ul;
			field.string_value = string.Empty;
			player_name = string.Empty;

			field = m_field_list[2];
			field.field_type = 1ul;
			field.int32_value = 0;
			which_range = 0;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			award_money = 0;

			field = m_field_list[4];
			field.field_type = 1ul;
			field.int32_value = 0;
			award_amount = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoRechargeRank>("ProtoRechargeRank", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = player_id;
			m_field_list[1].string_value = player_name;
			m_field_list[2].int32_value = which_range;
			m_field_list[3].int32_value = award_money;
			m_field_list[4].int32_value = award_amount;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so unread slots yield 0 or an empty name instead of values left from
			// earlier pooled use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			player_id = field.int64_value;

			field = m_field_list[1];
			player_name = field.string_value;

			field = m_field_list[2];
			which_range = field.int32_value;

			field = m_field_list[3];
			award_money = field.int32_value;

			field = m_field_list[4];
			award_amount = field.int32_value;
		}
	}
}
