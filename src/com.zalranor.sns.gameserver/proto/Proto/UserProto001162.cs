/*
 * Carries one flag as an integer in slot 0. Serialize writes 1 for true and 0 for false.
 * Deserialize, after reset and unserialize_stream, treats any nonzero value as true, so a stored 2
 * reads back as true. Dispose returns the instance to ProtoFactory's pool.
 */
using System;

namespace Proto
{
	public class UserProto001162 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 返回前处理本项为true，否则返回false	bool	已领取了好友分享礼包	
		public bool gotBonusFlag = false;
	
		public UserProto001162 () : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 10;
			proto_field.int32_value = 0;
			this.gotBonusFlag = false;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001162", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = (this.gotBonusFlag ? 1 : 0);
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
			this.gotBonusFlag = proto_field.int32_value != 0;
	
		}
	}
}
