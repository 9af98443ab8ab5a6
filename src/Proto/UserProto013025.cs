/*
 * Message carrying one 64-bit itemGuid in slot 0. Serialize copies the field into the slot before
 * writing, Deserialize copies it back after reset and decoding, and reset zeroes both so pooled
 * reuse starts from zero.
 */
using System;
namespace Proto
{
	public class UserProto013025 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong itemGuid;

		public UserProto013025()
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
			itemGuid = 0uL;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013025>("UserProto013025", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = itemGuid;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			itemGuid = protoField.uint64_value;
		}
	}
}
