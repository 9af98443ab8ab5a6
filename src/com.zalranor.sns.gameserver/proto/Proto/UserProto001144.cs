/*
 * Passes two unsigned 32-bit values, dstGeniusID in slot 0 and geniusLevel in slot 1, between the
 * public fields and ProtoMessage's slot list. Serialize copies the fields into the slots before
 * serialize_stream. Deserialize resets both slots to zero, runs unserialize_stream, then reads the
 * slots back. Dispose hands the instance to ProtoFactory's pool under a key spelled like the class
 * name.
 */
using System;

namespace Proto
{
	public class UserProto001144 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 目标天赋点ID	int	$MINVALUE$ 0 不能加点	
		public uint dstGeniusID = 0;
		// 当前天赋点等级	int	$RANGE$ [0, $SELF.MAXLEVEL]	
		public uint geniusLevel = 0;
	
		public UserProto001144 () : base()
		{
			// The slot count is assigned before init_fields, and reset comes after both because it
			// writes straight into slots 0 and 1.
			m_field_size = 2;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.dstGeniusID = 0;
	
			proto_field = m_field_list[1];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.geniusLevel = 0;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001144", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.dstGeniusID;
			m_field_list[1].uint32_value = this.geniusLevel;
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
			this.dstGeniusID = proto_field.uint32_value;
	
			proto_field = m_field_list[1];
			this.geniusLevel = proto_field.uint32_value;
	
		}
	}
}
