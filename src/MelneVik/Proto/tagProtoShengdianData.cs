/*
 * Holds one entry of four unsigned 32-bit values (shengdianID, curAdvancedLevel, curStarLevel and
 * score) in slots 0 to 3. The list in UserProto007056 uses it as its element type, and
 * UserProto007058 holds one as its nested value. It is created and recycled through ProtoFactory
 * under its class name. reset zeroes members and slots, Serialize copies members into slots before
 * writing, and Deserialize resets, reads and copies slots back.
 */
using System;

namespace Proto
{
	// 定义 可升华神殿数据
	public class tagProtoShengdianData : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 shengdianID;
		public UInt32 curAdvancedLevel;
		public UInt32 curStarLevel;
		public UInt32 score;

		public tagProtoShengdianData()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			shengdianID = 0;

			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			curAdvancedLevel = 0;

			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			curStarLevel = 0;

			field = m_field_list[3];
			field.field_type = 3;
			field.uint32_value = 0;
			score = 0;
		}

		public void Dispose()
		{
			// UserProto007056.reset and UserProto007058.Deserialize call this on entries they
			// drop, returning them to the factory.
			ProtoFactory.Instance().recycle_instance("tagProtoShengdianData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = shengdianID;
			m_field_list[1].uint32_value = curAdvancedLevel;
			m_field_list[2].uint32_value = curStarLevel;
			m_field_list[3].uint32_value = score;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			shengdianID = field.uint32_value;

			field = m_field_list[1];
			curAdvancedLevel = field.uint32_value;

			field = m_field_list[2];
			curStarLevel = field.uint32_value;

			field = m_field_list[3];
			score = field.uint32_value;
		}
	}
}
