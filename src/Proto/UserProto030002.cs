/*
 * Carries a guid, a player name string, marriageLevel and endthinkTime in slots 0 to 3, whose type
 * codes 4, 7, 3 and 3 are set by reset. Serialize copies the fields into the slots and calls
 * serialize_stream. Deserialize resets, lets unserialize_stream fill the slots and copies them
 * back.
 */
using System;

namespace Proto
{
	public class UserProto030002 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ulong proposeMarriagePlayerGuid;

		public string proposeMarriagePlayerName = string.Empty;

		public uint marriageLevel;

		public uint endthinkTime;

		public UserProto030002()
		{
			this.m_field_size = 4uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.proposeMarriagePlayerGuid = 0uL;
			protoField = this.m_field_list[1];
			protoField.field_type = 7uL;
			// The string slot and its field both start as string.Empty rather than null, so an
			// instance never given a name copies string.Empty into slot 1 when serialized.
			protoField.string_value = string.Empty;
			this.proposeMarriagePlayerName = string.Empty;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.marriageLevel = 0u;
			protoField = this.m_field_list[3];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.endthinkTime = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto030002>("UserProto030002", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.proposeMarriagePlayerGuid;
			this.m_field_list[1].string_value = this.proposeMarriagePlayerName;
			this.m_field_list[2].uint32_value = this.marriageLevel;
			this.m_field_list[3].uint32_value = this.endthinkTime;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.proposeMarriagePlayerGuid = protoField.uint64_value;
			protoField = this.m_field_list[1];
			// The name is taken exactly as the slot holds it. If string_value is null after
			// unserialize_stream, the field becomes null, unlike its string.Empty default.
			this.proposeMarriagePlayerName = protoField.string_value;
			protoField = this.m_field_list[2];
			this.marriageLevel = protoField.uint32_value;
			protoField = this.m_field_list[3];
			this.endthinkTime = protoField.uint32_value;
		}
	}
}
