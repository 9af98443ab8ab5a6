/*
 * Carries one unsigned 32-bit value, shengdianID, in slot 0 (type 3). Serialize copies the member
 * into the slot before writing. Deserialize zeroes both through reset, reads, then copies the slot
 * back, so a value the reader never sets stays 0.
 */
using System;

namespace Proto
{
	// 定义 升华神殿
	public class UserProto007057 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 shengdianID;

		public UserProto007057()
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
			shengdianID = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto007057", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = shengdianID;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			shengdianID = field.uint32_value;
		}
	}
}
