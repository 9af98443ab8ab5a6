/*
 * Wraps one nested tagSinglePlayerMessageData in slot 0. The field initializer fetches an instance
 * from ProtoFactory, and reset reuses it by calling its own reset. Serialize points the slot at
 * it. Deserialize disposes the old instance and adopts the object unserialize_stream left in the
 * slot.
 */
using System;

namespace Proto
{
	public class UserProto001158 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 推送单个消息		推送单个消息
		public tagSinglePlayerMessageData msgData = ProtoFactory.Instance().create_instance("tagSinglePlayerMessageData") as tagSinglePlayerMessageData;
	
		public UserProto001158 () : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 8;
			proto_field.field_type_name = "tagSinglePlayerMessageData";
			if (msgData != null) {
				msgData.reset();
			} else {
				msgData = ProtoFactory.Instance().create_instance("tagSinglePlayerMessageData") as tagSinglePlayerMessageData;
			}
			proto_field.object_value = msgData;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001158", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.msgData;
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
			if (msgData !=null) {
				msgData.Dispose();
			}
			msgData = proto_field.object_value as tagSinglePlayerMessageData;
			proto_field.object_value = null;
	
		}
	}
}
