/*
 * Wraps one nested tagProtoSingleObjectCreationData in a message-object slot. The member starts as
 * an instance from ProtoFactory's create_instance. reset reuses that instance by calling its
 * reset, creates a new one when the member is null, and binds slot 0 to it. Serialize rebinds the
 * slot before writing.
 */
using UnityEngine;
using System;
namespace Proto
{
	public class UserProto002002 : ProtoMessage, IDisposable, IObjectInPool
	{
		public tagProtoSingleObjectCreationData playerCreationData = ProtoFactory.Instance().create_instance("tagProtoSingleObjectCreationData") as tagProtoSingleObjectCreationData;
		public UserProto002002()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_MESSAGE_OBJECT;
			field.field_type_name = "tagProtoSingleObjectCreationData";
			if (null != playerCreationData)
			{
				playerCreationData.reset();
			}
			else
			{
				playerCreationData = ProtoFactory.Instance().create_instance("tagProtoSingleObjectCreationData") as tagProtoSingleObjectCreationData;
			}
			field.object_value = playerCreationData;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002002>("UserProto002002", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = playerCreationData;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The previous instance goes to its Dispose, and the member adopts the object the slot
			// holds after reading. Nulling the slot leaves that object held only by the member,
			// and the next reset resets it and rebinds the slot.
			if (null != playerCreationData)
			{
				playerCreationData.Dispose();
			}
			playerCreationData = field.object_value as tagProtoSingleObjectCreationData;
			field.object_value = null;
		}
	}
}
