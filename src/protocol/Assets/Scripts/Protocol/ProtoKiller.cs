/*
 * Holds one killer entry of nine values: a 64-bit role id, two strings and six ints, each in its
 * own ProtoField slot. The constructor creates the nine slots and sets their type codes and zero
 * values through reset. Serialize pushes the public fields into the slots and writes. Deserialize
 * resets, reads, and pulls the slots back into the fields. Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoKiller : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public string role_name = string.Empty;
		public int role_level;
		public int fight_force;
		public int kill_times;
		public int lastest_kill_tick;
		public int is_in_scene;
		public int role_sex;
		public string kill_tick = string.Empty;

		public ProtoKiller()
		{
			// Nine slots, one per public field; here the slot index follows the field declaration
			// order.
			m_field_size = 9ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2ul;
			field.int64_value = 0L;
			role_id = 0L;

			field = m_field_list[1];
			field.field_type = 7ul;
			field.string_value = string.Empty;
			role_name = string.Empty;

			field = m_field_list[2];
			field.field_type = 1ul;
			field.int32_value = 0;
			role_level = 0;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			fight_force = 0;

			field = m_field_list[4];
			field.field_type = 1ul;
			field.int32_value = 0;
			kill_times = 0;

			field = m_field_list[5];
			field.field_type = 1ul;
			field.int32_value = 0;
			lastest_kill_tick = 0;

			field = m_field_list[6];
			field.field_type = 1ul;
			field.int32_value = 0;
			is_in_scene = 0;

			field = m_field_list[7];
			field.field_type = 1ul;
			field.int32_value = 0;
			role_sex = 0;

			field = m_field_list[8];
			// kill_tick travels as a string (type 7) in slot 8, separate from lastest_kill_tick,
			// which is an int32 in slot 5.
			field.field_type = 7ul;
			field.string_value = string.Empty;
			kill_tick = string.Empty;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoKiller>("ProtoKiller", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Serialize does not rewrite field_type; it relies on reset having set each slot's
			// type in the constructor.
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = role_name;
			m_field_list[2].int32_value = role_level;
			m_field_list[3].int32_value = fight_force;
			m_field_list[4].int32_value = kill_times;
			m_field_list[5].int32_value = lastest_kill_tick;
			m_field_list[6].int32_value = is_in_scene;
			m_field_list[7].int32_value = role_sex;
			m_field_list[8].string_value = kill_tick;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset before reading, so both strings fall back to empty and the ints to 0 when the
			// stream does not fill their slots.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			role_id = field.int64_value;

			field = m_field_list[1];
			role_name = field.string_value;

			field = m_field_list[2];
			role_level = field.int32_value;

			field = m_field_list[3];
			fight_force = field.int32_value;

			field = m_field_list[4];
			kill_times = field.int32_value;

			field = m_field_list[5];
			lastest_kill_tick = field.int32_value;

			field = m_field_list[6];
			is_in_scene = field.int32_value;

			field = m_field_list[7];
			role_sex = field.int32_value;

			field = m_field_list[8];
			kill_tick = field.string_value;
		}
	}
}
