/*
 * Message carrying one 64-bit identifier, targetPlayerGuid, in slot 0. Serialize copies the public
 * field into the slot before the base class writes. Deserialize reads the slot back after
 * decoding. reset zeroes both copies so a pooled instance starts empty.
 */
using System;
namespace Proto
{
	public class UserProto013021 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong targetPlayerGuid;

		public UserProto013021()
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
			targetPlayerGuid = 0uL;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013021>("UserProto013021", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = targetPlayerGuid;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			targetPlayerGuid = protoField.uint64_value;
		}
	}
}
