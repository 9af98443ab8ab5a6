/*
 * A pooled record of five unsigned 32-bit values held in slots 0 to 4 in declaration order. It is
 * the element type of UserProto001156's list and UserProto001158's nested message. Serialize
 * copies the fields into the slots before serialize_stream. Deserialize zeroes them through reset,
 * runs unserialize_stream, and copies them back. UserProto001158 also calls its public reset to
 * reuse an instance in place.
 */
using System;

namespace Proto
{
	public class tagSinglePlayerMessageData : ProtoMessage, IDisposable, IObjectInPool
	{
		// 玩家的消息唯一ID	int	该玩家的消息ID	
		public uint msgGuid = 0;
		// 消息事件ID	int	参看 Definition-Enum_Proto.xml：MsgEventType	
		public uint msgEventID = 0;
		// 消息创建的时间	int	new java.util.Date().getTime() /1000	
		public uint msgCreatedTime = 0;
		// 开启心锁被动技能ID	int	无则为0	
		public uint heartLockActivedPassiveSkillID = 0;
		// 过期的称号ID	int	前端提示后要清除本项	
		public uint expiredTitleID = 0;
	
		public tagSinglePlayerMessageData () : base()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			// reset sets each slot's type code as well as its value, so a recycled instance starts
			// with the same layout as one fresh from the constructor.
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.msgGuid = 0;
	
			proto_field = m_field_list[1];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.msgEventID = 0;
	
			proto_field = m_field_list[2];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.msgCreatedTime = 0;
	
			proto_field = m_field_list[3];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.heartLockActivedPassiveSkillID = 0;
	
			proto_field = m_field_list[4];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.expiredTitleID = 0;
		}
	
		// dispose interface
		public void Dispose()
		{
			// UserProto001156.reset and UserProto001158.Deserialize call this on entries they
			// drop, handing the instance to ProtoFactory's recycle_instance, so the old holder
			// should not keep using it.
			ProtoFactory.Instance().recycle_instance("tagSinglePlayerMessageData", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.msgGuid;
			m_field_list[1].uint32_value = this.msgEventID;
			m_field_list[2].uint32_value = this.msgCreatedTime;
			m_field_list[3].uint32_value = this.heartLockActivedPassiveSkillID;
			m_field_list[4].uint32_value = this.expiredTitleID;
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
			this.msgGuid = proto_field.uint32_value;
	
			proto_field = m_field_list[1];
			this.msgEventID = proto_field.uint32_value;
	
			proto_field = m_field_list[2];
			this.msgCreatedTime = proto_field.uint32_value;
	
			proto_field = m_field_list[3];
			this.heartLockActivedPassiveSkillID = proto_field.uint32_value;
	
			proto_field = m_field_list[4];
			this.expiredTitleID = proto_field.uint32_value;
	
		}
	}
}
