/*
 * A single string, newPlayerName, travels through slot 0. Serialize copies it into string_value
 * before serialize_stream. Deserialize resets the slot to string.Empty, runs unserialize_stream,
 * then reads string_value back, so a slot the stream leaves untouched yields an empty string.
 * Dispose returns the instance to ProtoFactory's pool.
 */
using System;

namespace Proto
{
	public class UserProto001149 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 新昵称	string	$MINLEN$ 2	
		public string newPlayerName = string.Empty;
	
		public UserProto001149 () : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 7;
			proto_field.string_value = string.Empty;
			this.newPlayerName = string.Empty;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001149", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = this.newPlayerName;
			// serialize to stream
			serialize_stream(stream);
	
		}
	
		public override void Deserialize(ProtoReaderStream stream)
		{
			// fields reset
			reset();
	
			// unserialize from stream
			unserialize_stream(stream);
	
			// participate the fileds.
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			this.newPlayerName = proto_field.string_value;
	
		}
	}
}
