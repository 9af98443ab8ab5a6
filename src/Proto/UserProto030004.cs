/*
 * Carries five values in slots 0 to 4: otherPlayerGuid and proposeMarriagePlayerGuid as ulongs
 * with type code 4, otherPlayerName as a string with type code 7, and answerType and marriageLevel
 * as uints with type code 3. Serialize copies each field into its slot and calls serialize_stream.
 * Deserialize resets, runs unserialize_stream and copies each slot back to its field.
 */
using System;

namespace Proto
{
	public class UserProto030004 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ulong otherPlayerGuid;

		public string otherPlayerName = string.Empty;

		public uint answerType;

		public ulong proposeMarriagePlayerGuid;

		public uint marriageLevel;

		public UserProto030004()
		{
			this.m_field_size = 5uL;
			this.init_fields();
			this.reset();
		}

		/// <summary>
		/// Gives each slot its type code and a zero or empty value along with its field.
		/// Deserialize on an instance recycled through Dispose therefore starts from zeros and
		/// string.Empty.
		/// </summary>
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.otherPlayerGuid = 0uL;
			protoField = this.m_field_list[1];
			protoField.field_type = 7uL;
			protoField.string_value = string.Empty;
			this.otherPlayerName = string.Empty;
			protoField = this.m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.answerType = 0u;
			protoField = this.m_field_list[3];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.proposeMarriagePlayerGuid = 0uL;
			protoField = this.m_field_list[4];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.marriageLevel = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto030004>("UserProto030004", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.otherPlayerGuid;
			this.m_field_list[1].string_value = this.otherPlayerName;
			this.m_field_list[2].uint32_value = this.answerType;
			// Slot 3 holds the second guid. Slot indices, not field names, tie each value to its
			// place, so slots 0 and 3 must keep the same meaning in Serialize and Deserialize.
			this.m_field_list[3].uint64_value = this.proposeMarriagePlayerGuid;
			this.m_field_list[4].uint32_value = this.marriageLevel;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.otherPlayerGuid = protoField.uint64_value;
			protoField = this.m_field_list[1];
			this.otherPlayerName = protoField.string_value;
			protoField = this.m_field_list[2];
			this.answerType = protoField.uint32_value;
			protoField = this.m_field_list[3];
			this.proposeMarriagePlayerGuid = protoField.uint64_value;
			protoField = this.m_field_list[4];
			this.marriageLevel = protoField.uint32_value;
		}
	}
}
