/*
 * Moves one unsigned 32-bit value between playerBitValue and slot 0's uint32_value, with
 * Deserialize zeroing the slot through reset before unserialize_stream fills it. Dispose recycles
 * the instance through ProtoFactory rather than freeing it.
 */
using System;

namespace Proto
{
	public class UserProto001166 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 玩家bit128位数据	int	$LEN$	
		public uint playerBitValue = 0;
	
		public UserProto001166 () : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.playerBitValue = 0;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001166", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.playerBitValue;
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
			this.playerBitValue = proto_field.uint32_value;
	
		}
	}
}
