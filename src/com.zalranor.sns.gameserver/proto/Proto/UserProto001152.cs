/*
 * Sends a string in slot 0 together with a yes/no flag that is carried as an integer in slot 1's
 * int32_value.
 */
using System;

namespace Proto
{
	public class UserProto001152 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 查询玩家存在的昵称	string	$MINLEN$ 2	
		public string playerName = string.Empty;
		// playerName存在标志	bool	是否存在	
		public bool existFlag = false;
	
		public UserProto001152 () : base()
		{
			m_field_size = 2;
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
	
			proto_field = m_field_list[1];
			// reset pairs int32_value 0 with existFlag false, so the slot and the field agree
			// before unserialize_stream runs.
			proto_field.field_type = 10;
			proto_field.int32_value = 0;
			this.existFlag = false;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001152", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = this.playerName;
			m_field_list[1].int32_value = (this.existFlag ? 1 : 0);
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
	
			proto_field = m_field_list[1];
			// Any nonzero value reads as true: a stored 1 or 5 both give true, and only 0 gives
			// false.
			this.existFlag = proto_field.int32_value != 0;
	
		}
	}
}
