/*
 * Carries proposeMarriageObjectGuid, a ulong in slot 0 with type code 4, and marriageLevel, a uint
 * in slot 1 with type code 3. Serialize copies both into their slots before serialize_stream.
 * Deserialize zeroes them, lets unserialize_stream fill the slots and copies them back.
 */
using System;

namespace Proto
{
	public class UserProto030001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ulong proposeMarriageObjectGuid;

		public uint marriageLevel;

		public UserProto030001()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			this.proposeMarriageObjectGuid = 0uL;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.marriageLevel = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto030001>("UserProto030001", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.proposeMarriageObjectGuid;
			this.m_field_list[1].uint32_value = this.marriageLevel;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			// Slot 0 is read from uint64_value because Serialize writes the 64-bit guid there;
			// slot 1 below uses uint32_value.
			this.proposeMarriageObjectGuid = protoField.uint64_value;
			protoField = this.m_field_list[1];
			this.marriageLevel = protoField.uint32_value;
		}
	}
}
