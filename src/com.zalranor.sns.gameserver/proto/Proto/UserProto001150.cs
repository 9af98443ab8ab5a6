/*
 * Moves a 64-bit player identifier and two strings through three ProtoMessage slots in declaration
 * order. Serialize copies the fields into slots 0 to 2 and calls serialize_stream. Deserialize
 * resets the slots to 0 and string.Empty, runs unserialize_stream, and reads them back. Instances
 * are pooled, so Dispose recycles the object rather than freeing it.
 */
using System;

namespace Proto
{
	public class UserProto001150 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 玩家Guid	long	当前连接的玩家	
		public ulong playerGuid = 0;
		// 旧昵称	string	$MINLEN$ 2	
		public string oldPlayerName = string.Empty;
		// 新昵称	string	$MINLEN$ 2	
		public string newPlayerName = string.Empty;
	
		public UserProto001150 () : base()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			// Slot 0 uses uint64_value with type code 4, the same pairing UserProto001172 uses for
			// its ulong; both string slots share type code 7.
			proto_field.field_type = 4;
			proto_field.uint64_value = 0;
			this.playerGuid = 0;
	
			proto_field = m_field_list[1];
			proto_field.field_type = 7;
			proto_field.string_value = string.Empty;
			this.oldPlayerName = string.Empty;
	
			proto_field = m_field_list[2];
			proto_field.field_type = 7;
			proto_field.string_value = string.Empty;
			this.newPlayerName = string.Empty;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001150", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = this.playerGuid;
			m_field_list[1].string_value = this.oldPlayerName;
			m_field_list[2].string_value = this.newPlayerName;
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
			this.playerGuid = proto_field.uint64_value;
	
			proto_field = m_field_list[1];
			this.oldPlayerName = proto_field.string_value;
	
			proto_field = m_field_list[2];
			this.newPlayerName = proto_field.string_value;
	
		}
	}
}
