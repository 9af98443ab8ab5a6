/*
 * Message carrying a 64-bit offerPlayerGuid in slot 0 and two 32-bit values, addOfferPoint and
 * totalOfferPoint, in slots 1 and 2. The public fields are the working copy. Serialize pushes them
 * into the slots and Deserialize pulls them out after resetting and decoding. reset zeroes both
 * the fields and the slots so a pooled instance starts empty.
 */
using System;
namespace Proto
{
	public class UserProto013036 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong offerPlayerGuid;

		public uint addOfferPoint;

		public uint totalOfferPoint;

		public UserProto013036()
		{
			m_field_size = 3uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			// Each slot's type is set here and must stay paired with the value member read and
			// written for that index: slot 0 uses uint64_value, while slots 1 and 2 use
			// uint32_value.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			offerPlayerGuid = 0uL;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			addOfferPoint = 0u;
			protoField = m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			totalOfferPoint = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013036>("UserProto013036", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = offerPlayerGuid;
			m_field_list[1].uint32_value = addOfferPoint;
			m_field_list[2].uint32_value = totalOfferPoint;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			offerPlayerGuid = protoField.uint64_value;
			protoField = m_field_list[1];
			addOfferPoint = protoField.uint32_value;
			protoField = m_field_list[2];
			totalOfferPoint = protoField.uint32_value;
		}
	}
}
