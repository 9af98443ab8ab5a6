/*
 * Carries two nested message objects, a tagSingleTaskData and a tagProtoSingleTaskFinishInfo,
 * through the shared ProtoMessage field slots. The constructor sets the slot count, builds the
 * slots and fills them. Serialize copies the two public fields into the slots before writing.
 * Deserialize reads into the slots, then takes both objects out so the public fields hold them.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008004 : ProtoMessage, IDisposable,IObjectInPool
{
	/// <summary>
	/// Created by type name through the factory; reset recreates it the same way if it has been set
	/// to null.
	/// </summary>
	public tagSingleTaskData taskData = ProtoFactory.Instance().create_instance("tagSingleTaskData") as  tagSingleTaskData;
	
	public tagProtoSingleTaskFinishInfo taskFinishInfo = ProtoFactory.Instance().create_instance("tagProtoSingleTaskFinishInfo") as  tagProtoSingleTaskFinishInfo;
	
	

	public UserProto008004()
	{
		m_field_size = 2;
		init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		
		field = m_field_list[0];
		field.field_type = 8;
		field.field_type_name = "tagSingleTaskData";
		if(taskData != null)
		{
			taskData.reset();
		}
		else
		{
			taskData = ProtoFactory.Instance().create_instance("tagSingleTaskData") as tagSingleTaskData;
	
		}
		
		
		field.object_value = taskData;
		
		field = m_field_list[1];
		field.field_type = 8;
		field.field_type_name = "tagProtoSingleTaskFinishInfo";
		if(taskFinishInfo != null)
		{
			taskFinishInfo.reset();
		}
		else
		{
			taskFinishInfo = ProtoFactory.Instance().create_instance("tagProtoSingleTaskFinishInfo") as tagProtoSingleTaskFinishInfo;
	
		}
		
		
		field.object_value = taskFinishInfo;
		
	}	

	public void Dispose()
	{
				// Returns this instance to the factory pool under its own type name; the nested
				// objects are not disposed here.
				ProtoFactory.Instance().recycle_instance<UserProto008004>("UserProto008004", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].object_value = taskData;
		m_field_list[1].object_value = taskFinishInfo;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		// The object held before reading is disposed and replaced by whatever the slot holds
		// afterwards, and the slot is then nulled.
		if(taskData != null)
		{
			taskData.Dispose();
		}
		
		taskData = field.object_value as tagSingleTaskData;
		field.object_value = null;
		
		field = m_field_list[1];
		if(taskFinishInfo != null)
		{
			taskFinishInfo.Dispose();
		}
		
		taskFinishInfo = field.object_value as tagProtoSingleTaskFinishInfo;
		field.object_value = null;
		
	}

}
}
