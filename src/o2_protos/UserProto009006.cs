/*
 * Holds one unsigned rankingID for a single-field message. Serialize copies it into slot 0 of
 * m_field_list before writing the stream. Deserialize clears, reads the stream, then copies slot 0
 * back. Dispose hands the instance to ProtoFactory's recycler under its type name.
 */
using System;

namespace Proto
{
	public class UserProto009006:ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint rankingID;
		
		public UserProto009006()
		{
			// reset below indexes m_field_list[0], so the list must hold one entry by then.
			m_field_size = 1;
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
			rankingID = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto009006>("UserProto009006", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// Assign value to m_field_list
			m_field_list[0].uint32_value = rankingID;
			// Do serialization works.
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means a slot the stream leaves untouched yields 0, not a value from
			// this instance's earlier use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			rankingID = field.uint32_value;
		}
	}
}
