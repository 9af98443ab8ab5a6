/*
 * Holds eight int32 values for a magic weapon entry: magicweapon_id, rank star grade and progress,
 * skill id and level, qua_star_grade, qua_star_progress and activate_state. It moves them through
 * the ProtoField slots of its ProtoMessage base. Serialize copies the fields into slots 0 to 7 and
 * calls serialize_stream. Deserialize resets, calls unserialize_stream and copies the slots back
 * in the same order.
 */
using System;
namespace Proto {
	public class ProtoMagicWeapon:ProtoMessage, IDisposable, IObjectInPool {
		public int magicweapon_id = 0;
		public int rank_star_grade = 0;
		public int rank_star_progress = 0;
		public int skill_id = 0;
		public int skill_level = 0;
		public int qua_star_grade = 0;
		public int qua_star_progress = 0;
		public int activate_state = 0;
		public ProtoMagicWeapon() {
			// There are eight slots, indexed 0 to 7 by reset, Serialize and Deserialize. Adding a
			// value means raising this count and updating all three methods.
			m_field_size = 8;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			// Every slot in this class gets type code 1 and uses int32_value.
			field.field_type = 1;
			field.int32_value = 0;
			this.magicweapon_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.rank_star_grade = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.rank_star_progress = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.skill_id = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.skill_level = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			this.qua_star_grade = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			this.qua_star_progress = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			this.activate_state = 0;
		}
		public void Dispose() {
			// Recycles this object into the ProtoFactory pool keyed by "ProtoMagicWeapon".
			ProtoFactory.Instance().recycle_instance<ProtoMagicWeapon>("ProtoMagicWeapon", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.magicweapon_id;
			m_field_list[1].int32_value = this.rank_star_grade;
			m_field_list[2].int32_value = this.rank_star_progress;
			m_field_list[3].int32_value = this.skill_id;
			m_field_list[4].int32_value = this.skill_level;
			m_field_list[5].int32_value = this.qua_star_grade;
			m_field_list[6].int32_value = this.qua_star_progress;
			m_field_list[7].int32_value = this.activate_state;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			// Clearing first keeps values from an earlier message out of slots the decoder leaves
			// unset; each such slot then reads 0.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.magicweapon_id = field.int32_value;
			field = m_field_list[1];
			this.rank_star_grade = field.int32_value;
			field = m_field_list[2];
			this.rank_star_progress = field.int32_value;
			field = m_field_list[3];
			this.skill_id = field.int32_value;
			field = m_field_list[4];
			this.skill_level = field.int32_value;
			field = m_field_list[5];
			this.qua_star_grade = field.int32_value;
			field = m_field_list[6];
			this.qua_star_progress = field.int32_value;
			field = m_field_list[7];
			this.activate_state = field.int32_value;
		}
	}
}
