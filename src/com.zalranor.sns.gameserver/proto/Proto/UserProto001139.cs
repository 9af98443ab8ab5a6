/*
 * Carries two unsigned 32-bit values through ProtoMessage's slot list. Serialize copies the public
 * fields into m_field_list and calls serialize_stream. Deserialize zeroes the slots with reset,
 * lets unserialize_stream fill them, then copies them back out. Instances are pooled, so Dispose
 * hands this object to ProtoFactory rather than freeing it.
 */
using System;

namespace Proto
{
	public class UserProto001139 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 幸运值进化类型	char	1:消耗绑玉, 2:元宝, 3:一鍵  $RANGE$ [1, 3]
		public uint upgradeType = 0;
		// 目标幸运值格子Index（-1表示不能升级）	short	-1:不能升级 $RANGE$ [-1..500]
		public uint dstMinghunNodeIndex = 0;
	
		public UserProto001139 () : base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			// upgradeType lives in slot 1 and dstMinghunNodeIndex in slot 0, the reverse of
			// declaration order; reset, Serialize and Deserialize all use this mapping, and
			// changing one of them alone swaps the two values.
			proto_field = m_field_list[1];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.upgradeType = 0;
	
			proto_field = m_field_list[0];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.dstMinghunNodeIndex = 0;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001139", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[1].uint32_value = this.upgradeType;
			m_field_list[0].uint32_value = this.dstMinghunNodeIndex;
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
			proto_field = m_field_list[1];
			this.upgradeType = proto_field.uint32_value;
	
			proto_field = m_field_list[0];
			this.dstMinghunNodeIndex = proto_field.uint32_value;
	
		}
	}
}
