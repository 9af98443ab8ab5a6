/*
 * Carries one unsigned 32-bit value, wantIllusionLevel, in slot 0 (type 3). The member and the
 * slot are kept apart: Serialize copies the member into the slot before writing, and Deserialize
 * zeroes both through reset, reads, and copies the slot back.
 */
using System;

namespace Proto
{
	// 定义 想要达到幻化进阶，幻化进化, 幻化轮盘无法升到的等级
	public class UserProto007063 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 wantIllusionLevel;

		public UserProto007063()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			wantIllusionLevel = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto007063", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = wantIllusionLevel;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			wantIllusionLevel = field.uint32_value;
		}
	}
}
