/*
 * Wraps one string, playerName, in slot 0 of the ProtoMessage slot list. Serialize and Deserialize
 * copy it between the field and string_value around serialize_stream and unserialize_stream, and
 * reset starts both at string.Empty.
 */
using System;

namespace Proto
{
	public class UserProto001151 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 查询玩家存在的昵称	string	$MINLEN$ 2	
		public string playerName = string.Empty;
	
		public UserProto001151 () : base()
		{
			// The one-slot count is set before init_fields, and reset runs last because it writes
			// into m_field_list[0].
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
			this.playerName = string.Empty;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001151", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = this.playerName;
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
			this.playerName = proto_field.string_value;
	
		}
	}
}
