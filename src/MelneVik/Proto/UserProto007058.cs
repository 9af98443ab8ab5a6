/*
 * Carries a single nested tagProtoShengdianData in slot 0 (type 8). An entry is taken from
 * ProtoFactory when the message is built. reset clears it in place, or creates one if it is null,
 * and binds it to the slot. Deserialize disposes the held entry, adopts whatever object the slot
 * holds after reading, then detaches the slot.
 */
using System;

namespace Proto
{
	// 定义 返回当前可升华神殿数据
	public class UserProto007058 : ProtoMessage, IDisposable, IObjectInPool
	{
		public tagProtoShengdianData shengdianData = ProtoFactory.Instance().create_instance("tagProtoShengdianData") as tagProtoShengdianData;

		public UserProto007058()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagProtoShengdianData";
			// Reusing the existing entry means repeated resets keep the same object instead of
			// taking a new one from the factory each time.
			if (shengdianData != null)
			{
				shengdianData.reset();
			}
			else
			{
				shengdianData = ProtoFactory.Instance().create_instance("tagProtoShengdianData") as tagProtoShengdianData;
			}
			field.object_value = shengdianData;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto007058", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = shengdianData;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			if (shengdianData != null)
			{
				shengdianData.Dispose();
			}
			shengdianData = field.object_value as tagProtoShengdianData;
			field.object_value = null;
		}
	}
}
