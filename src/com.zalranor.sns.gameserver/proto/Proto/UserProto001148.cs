/*
 * Pairs a signed point change with an unsigned remaining count and copies them to and from
 * ProtoMessage's slots on Serialize and Deserialize. Deserialize zeroes the slots through reset
 * before unserialize_stream fills them.
 */
using System;

namespace Proto
{
	public class UserProto001148 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 添加了几个天分点	int	负值代表回收了几个天分点	
		public int addPointValue = 0;
		// 天分剩余点数	int	$RANGE$ $0..$	
		public uint remainGeniusPointValue = 0;
	
		public UserProto001148 () : base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			// Slot 0 is the only one here kept in int32_value with type code 1, so a negative
			// addPointValue such as -3 is copied into the slot as -3 rather than through an
			// unsigned value.
			proto_field.field_type = 1;
			proto_field.int32_value = 0;
			this.addPointValue = 0;
	
			proto_field = m_field_list[1];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.remainGeniusPointValue = 0;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001148", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.addPointValue;
			m_field_list[1].uint32_value = this.remainGeniusPointValue;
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
			this.addPointValue = proto_field.int32_value;
	
			proto_field = m_field_list[1];
			this.remainGeniusPointValue = proto_field.uint32_value;
	
		}
	}
}
