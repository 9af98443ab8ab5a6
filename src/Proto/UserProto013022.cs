/*
 * Message carrying a 32-bit leaveType in slot 0 and a 64-bit leavePlayerGuid in slot 1. The public
 * fields are the working copy: Serialize pushes them into the slots, and Deserialize pulls them
 * out after reset and decoding.
 */
using System;
namespace Proto
{
	public class UserProto013022 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint leaveType;

		public ulong leavePlayerGuid;

		public UserProto013022()
		{
			m_field_size = 2uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			// The slot indexes used here must match those in Serialize and Deserialize, since the
			// index alone decides which value a slot carries.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			leaveType = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			leavePlayerGuid = 0uL;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013022>("UserProto013022", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = leaveType;
			m_field_list[1].uint64_value = leavePlayerGuid;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			leaveType = protoField.uint32_value;
			protoField = m_field_list[1];
			leavePlayerGuid = protoField.uint64_value;
		}
	}
}
