/*
 * Holds a role's appearance: a 64-bit role id and seven int values, in eight ProtoField slots.
 * Serialize copies the fields into the slots and writes, and Deserialize resets, reads and copies
 * them back. It also serves as the nested object in ProtoRechargeExtraAwarder, which resets it or
 * recycles it through the members here.
 */
using System;

namespace Proto
{
	public class ProtoRoleShape : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public int label;
		public int weapon;
		public int clothes;
		public int fashion_weapon;
		public int fashion_clothes;
		public int career;
		public int sex;

		public ProtoRoleShape()
		{
			// Eight slots: role_id in slot 0 as int64 (type 2), and the seven ints in slots 1 to 7
			// as int32 (type 1).
			m_field_size = 8ul;
			init_fields();
			reset();
		}

		/// <summary>
		/// ProtoRechargeExtraAwarder.reset calls this to reuse the shape it holds instead of
		/// fetching a new one from the pool.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2ul;
			field.int64_value = 0L;
			role_id = 0L;

			field = m_field_list[1];
			field.field_type = 1ul;
			field.int32_value = 0;
			label = 0;

			field = m_field_list[2];
			field.field_type = 1ul;
			field.int32_value = 0;
			weapon = 0;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			clothes = 0;

			field = m_field_list[4];
			field.field_type = 1ul;
			field.int32_value = 0;
			fashion_weapon = 0;

			field = m_field_list[5];
			field.field_type = 1ul;
			field.int32_value = 0;
			fashion_clothes = 0;

			field = m_field_list[6];
			field.field_type = 1ul;
			field.int32_value = 0;
			career = 0;

			field = m_field_list[7];
			field.field_type = 1ul;
			field.int32_value = 0;
			sex = 0;
		}

		public void Dispose()
		{
			// The pool key "ProtoRoleShape" is the same name ProtoRechargeExtraAwarder passes to
			// create_instance.
			ProtoFactory.Instance().recycle_instance<ProtoRoleShape>("ProtoRoleShape", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = label;
			m_field_list[2].int32_value = weapon;
			m_field_list[3].int32_value = clothes;
			m_field_list[4].int32_value = fashion_weapon;
			m_field_list[5].int32_value = fashion_clothes;
			m_field_list[6].int32_value = career;
			m_field_list[7].int32_value = sex;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			role_id = field.int64_value;

			field = m_field_list[1];
			label = field.int32_value;

			field = m_field_list[2];
			weapon = field.int32_value;

			field = m_field_list[3];
			clothes = field.int32_value;

			field = m_field_list[4];
			fashion_weapon = field.int32_value;

			field = m_field_list[5];
			fashion_clothes = field.int32_value;

			field = m_field_list[6];
			career = field.int32_value;

			field = m_field_list[7];
			sex = field.int32_value;
		}
	}
}
