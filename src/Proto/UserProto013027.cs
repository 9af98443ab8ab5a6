/*
 * Message carrying one 64-bit targetItemGuid in slot 0. Serialize copies the public field into the
 * slot before the base class writes. Deserialize reads it back after reset and decoding, and reset
 * zeroes both copies for pooled reuse.
 */
using System;
namespace Proto
{
	public class UserProto013027 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong targetItemGuid;

		public UserProto013027()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			targetItemGuid = 0uL;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013027>("UserProto013027", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = targetItemGuid;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			targetItemGuid = protoField.uint64_value;
		}
	}
}
