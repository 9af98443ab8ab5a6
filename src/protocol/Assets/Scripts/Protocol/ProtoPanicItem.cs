/*
 * Holds one shop entry of eight int values: item id, original and current price, remaining amount,
 * purchase limit, remaining buy times, type and bind flag. Each value sits in an int32 slot of
 * type code 1. Serialize copies the fields into the slots and writes the stream. Deserialize
 * zeroes, reads and copies the slots back. Dispose returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoPanicItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_id;
		public int org_price;
		public int price;
		public int left_amount;
		public int limit_buy;
		public int left_buy_times;
		public int type;
		public int item_bind;

		public ProtoPanicItem()
		{
			// Eight slots, one per public int; each is type code 1, so every value goes through
			// int32_value.
			m_field_size = 8ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1ul;
			field.int32_value = 0;
			item_id = 0;

			field = m_field_list[1];
			field.field_type = 1ul;
			field.int32_value = 0;
			org_price = 0;

			field = m_field_list[2];
			field.field_type = 1ul;
			field.int32_value = 0;
			price = 0;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			left_amount = 0;

			field = m_field_list[4];
			field.field_type = 1ul;
			field.int32_value = 0;
			limit_buy = 0;

			field = m_field_list[5];
			field.field_type = 1ul;
			field.int32_value = 0;
			left_buy_times = 0;

			field = m_field_list[6];
			field.field_type = 1ul;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[7];
			field.field_type = 1ul;
			field.int32_value = 0;
			item_bind = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoPanicItem>("ProtoPanicItem", this);
		}

		/// <summary>
		/// The values reach the slots only here, so edits to the public fields after this call are
		/// not written until Serialize runs again.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = org_price;
			m_field_list[2].int32_value = price;
			m_field_list[3].int32_value = left_amount;
			m_field_list[4].int32_value = limit_buy;
			m_field_list[5].int32_value = left_buy_times;
			m_field_list[6].int32_value = type;
			m_field_list[7].int32_value = item_bind;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset zeroes all eight slots first. If unserialize_stream fills only slot 2, price
			// gets that value and the other seven fields stay 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			item_id = field.int32_value;

			field = m_field_list[1];
			org_price = field.int32_value;

			field = m_field_list[2];
			price = field.int32_value;

			field = m_field_list[3];
			left_amount = field.int32_value;

			field = m_field_list[4];
			limit_buy = field.int32_value;

			field = m_field_list[5];
			left_buy_times = field.int32_value;

			field = m_field_list[6];
			type = field.int32_value;

			field = m_field_list[7];
			item_bind = field.int32_value;
		}
	}
}
