/*
 * Message carrying two 32-bit counts: offerCashCount in slot 0 and offerItemCount in slot 1.
 * Serialize copies both public fields into their slots before the base class writes. Deserialize
 * resets, decodes, then reads the slots back into the fields. reset zeroes both fields and both
 * slots so a pooled instance starts empty.
 */
using System;
namespace Proto
{
	public class UserProto013035 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint offerCashCount;

		public uint offerItemCount;

		public UserProto013035()
		{
			m_field_size = 2uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			offerCashCount = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			offerItemCount = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013035>("UserProto013035", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = offerCashCount;
			m_field_list[1].uint32_value = offerItemCount;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			offerCashCount = protoField.uint32_value;
			protoField = m_field_list[1];
			offerItemCount = protoField.uint32_value;
		}
	}
}
