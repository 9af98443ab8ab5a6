/*
 * Message carrying one 32-bit equipPoint in slot 0. Serialize copies the field into the slot
 * before writing, Deserialize copies it back after reset and decoding, and reset zeroes both so a
 * pooled instance starts empty.
 */
using System;
namespace Proto
{
	public class UserProto013028 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint equipPoint;

		public UserProto013028()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			equipPoint = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013028>("UserProto013028", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = equipPoint;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			equipPoint = protoField.uint32_value;
		}
	}
}
