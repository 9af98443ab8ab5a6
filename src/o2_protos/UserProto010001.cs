/*
 * Carries dungeonType and dungeonSubType as unsigned values in slots 0 and 1 of m_field_list.
 * Serialize copies both public fields into their slots before writing. Deserialize resets, reads
 * the stream, then copies the slots back in the same order. Dispose passes the instance to
 * ProtoFactory's recycler under its type name.
 */
using System;

namespace Proto
{
	public class UserProto010001:ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint dungeonType;
		public uint dungeonSubType;
		
		public UserProto010001()
		{
			// Two entries are needed because reset, Serialize and Deserialize all index slots 0
			// and 1.
			m_field_size = 2;
			// Do not call virtual function to init fields in constructor.
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 3;//PROTO_FT_SINGLE;
			field.uint32_value = 0;
			dungeonType = 0;
			field = m_field_list[1];
			field.field_type = 3;//PROTO_FT_SINGLE;
			field.uint32_value = 0;
			dungeonSubType = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010001>("UserProto010001", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// Assign value to m_field_list
			m_field_list[0].uint32_value = dungeonType;
			// Slot order must match Deserialize, where slot 1 is also read into dungeonSubType.
			m_field_list[1].uint32_value = dungeonSubType;
			// Do serialization works.
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first makes an unread slot come back as 0 rather than a value from earlier
			// use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			dungeonType = field.uint32_value;
			field = m_field_list[1];
			dungeonSubType = field.uint32_value;
		}
	}
}
