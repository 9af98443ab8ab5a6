/*
 * Carries answerType as a uint in slot 0 and proposeMarriagePlayerGuid as a ulong in slot 1, the
 * reverse of the guid-first order used by the neighbouring messages. Serialize fills both slots
 * before serialize_stream. Deserialize resets, runs unserialize_stream and copies them back.
 */
using System;

namespace Proto
{
	public class UserProto030003 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint answerType;

		public ulong proposeMarriagePlayerGuid;

		public UserProto030003()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.answerType = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.proposeMarriagePlayerGuid = 0uL;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto030003>("UserProto030003", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.answerType;
			this.m_field_list[1].uint64_value = this.proposeMarriagePlayerGuid;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.answerType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			// Slot 1 is the 64-bit one here, so it is read from uint64_value, not uint32_value.
			this.proposeMarriagePlayerGuid = protoField.uint64_value;
		}
	}
}
