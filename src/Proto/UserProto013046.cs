/*
 * Message carrying two 32-bit values: newSkillID in slot 0 and result in slot 1. Serialize copies
 * the public fields into their slots before the base class writes. Deserialize resets, decodes,
 * then reads both slots back. reset zeroes every copy so a pooled instance starts empty.
 */
using System;
namespace Proto
{
	public class UserProto013046 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint newSkillID;

		public uint result;

		public UserProto013046()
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
			newSkillID = 0u;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			result = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013046>("UserProto013046", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = newSkillID;
			m_field_list[1].uint32_value = result;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			newSkillID = protoField.uint32_value;
			protoField = m_field_list[1];
			result = protoField.uint32_value;
		}
	}
}
