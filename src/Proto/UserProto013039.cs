/*
 * Message carrying two flags and two 32-bit thresholds. autoAccept is paired with
 * autoAcceptMinFightPower, and autoReject with autoRejectMaxFightPower, in slots 0 to 3. The flags
 * travel as 32-bit integers, so Serialize converts them to numbers and Deserialize converts them
 * back. reset sets every flag to false and every threshold to zero.
 */
using System;
namespace Proto
{
	public class UserProto013039 : ProtoMessage, IDisposable, IObjectInPool
	{
		public bool autoAccept;

		public uint autoAcceptMinFightPower;

		public bool autoReject;

		public uint autoRejectMaxFightPower;

		public UserProto013039()
		{
			m_field_size = 4uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 10uL;
			protoField.int32_value = 0;
			autoAccept = false;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			autoAcceptMinFightPower = 0u;
			protoField = m_field_list[2];
			protoField.field_type = 10uL;
			protoField.int32_value = 0;
			autoReject = false;
			protoField = m_field_list[3];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			autoRejectMaxFightPower = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013039>("UserProto013039", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Booleans are written as 1 for true and 0 for false; for example, autoAccept true
			// puts 1 in slot 0.
			m_field_list[0].int32_value = (autoAccept ? 1 : 0);
			m_field_list[1].uint32_value = autoAcceptMinFightPower;
			m_field_list[2].int32_value = (autoReject ? 1 : 0);
			m_field_list[3].uint32_value = autoRejectMaxFightPower;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			// Any nonzero integer reads as true, so a decoded value of 2 also gives autoAccept
			// true; only 0 gives false.
			autoAccept = (protoField.int32_value != 0);
			protoField = m_field_list[1];
			autoAcceptMinFightPower = protoField.uint32_value;
			protoField = m_field_list[2];
			autoReject = (protoField.int32_value != 0);
			protoField = m_field_list[3];
			autoRejectMaxFightPower = protoField.uint32_value;
		}
	}
}
