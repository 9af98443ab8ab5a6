/*
 * Two pooled message types that mirror their public fields into ProtoField slots for encoding and
 * decoding through the ProtoMessage base. ProtoNearRole carries a nested ProtoCoord in slot 3. On
 * reset it reuses and resets that object in place; on Deserialize it swaps in the decoded object
 * and recycles the old one. ProtoTravelTeam has only integer and string slots. In both types,
 * Serialize copies the public fields into the slots first, Deserialize resets before reading, and
 * Dispose returns the instance to the ProtoFactory pool.
 */
using System;
namespace Proto {
	public class ProtoNearRole:ProtoMessage, IDisposable, IObjectInPool {
		public long role_id = 0;
		public string role_name = string.Empty;
		public int level = 0;
		/// <summary>
		/// Taken from the factory pool; the constructor's reset finds it non-null and resets it
		/// rather than allocating another.
		/// </summary>
		public ProtoCoord location = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		public int name_color = 0;
		public ProtoNearRole() {
			// reset writes slots 0 to 4, so the list built by init_fields must hold at least five
			// entries.
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			this.role_id = 0;
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.role_name = string.Empty;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.level = 0;
			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "ProtoCoord";
			// Reuses the existing coordinate when there is one. A null location, left by a
			// Deserialize whose slot held no ProtoCoord, gets a fresh one from the factory.
			if (this.location != null) {
				this.location.reset();
			}
			else {
				this.location = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = this.location;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.name_color = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoNearRole>("ProtoNearRole", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = this.role_id;
			m_field_list[1].string_value = this.role_name;
			m_field_list[2].int32_value = this.level;
			// The live location object is placed in the slot, so its current values are what
			// serialize_stream sees.
			m_field_list[3].object_value = this.location;
			m_field_list[4].int32_value = this.name_color;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			// Resetting first puts every slot back to its empty value and reattaches location to
			// slot 3 before decoding.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.role_id = field.int64_value;
			field = m_field_list[1];
			this.role_name = field.string_value;
			field = m_field_list[2];
			this.level = field.int32_value;
			field = m_field_list[3];
			// The old coordinate is recycled only when decoding replaced it with another object,
			// so an object decoded in place is not handed back to the pool while still in use.
			if (this.location != null && this.location != field.object_value) {
				this.location.Dispose();
			}
			this.location = field.object_value as ProtoCoord;
			// Detaching the slot leaves location as the only holder until the next reset
			// reattaches it.
			field.object_value = null;
			field = m_field_list[4];
			this.name_color = field.int32_value;
		}
	}
	public class ProtoTravelTeam:ProtoMessage, IDisposable, IObjectInPool {
		public long team_id = 0;
		public string team_name = string.Empty;
		public long leader_id = 0;
		public string leader_name = string.Empty;
		public int teamer_amount = 0;
		public int team_force = 0;
		public ProtoTravelTeam() {
			// Six slots, indexed 0 to 5 by reset, Serialize and Deserialize alike.
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			this.team_id = 0;
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.team_name = string.Empty;
			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0;
			this.leader_id = 0;
			field = m_field_list[3];
			field.field_type = 7;
			field.string_value = string.Empty;
			this.leader_name = string.Empty;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.teamer_amount = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			this.team_force = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoTravelTeam>("ProtoTravelTeam", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = this.team_id;
			m_field_list[1].string_value = this.team_name;
			m_field_list[2].int64_value = this.leader_id;
			m_field_list[3].string_value = this.leader_name;
			m_field_list[4].int32_value = this.teamer_amount;
			m_field_list[5].int32_value = this.team_force;
			serialize_stream(stream);
		}
		/// <summary>
		/// With nothing nested, decoding just copies each slot back into its field after the reset,
		/// with no ownership to hand over.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.team_id = field.int64_value;
			field = m_field_list[1];
			this.team_name = field.string_value;
			field = m_field_list[2];
			this.leader_id = field.int64_value;
			field = m_field_list[3];
			this.leader_name = field.string_value;
			field = m_field_list[4];
			this.teamer_amount = field.int32_value;
			field = m_field_list[5];
			this.team_force = field.int32_value;
		}
	}
}
