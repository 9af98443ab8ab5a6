/*
 * Pairs an unsigned taskId with a nested tagProtoSingleTaskFinishInfo object. Serialize copies
 * both into the two field slots before writing. Deserialize resets, reads, copies taskId out and
 * then takes the nested object from its slot.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008006 : ProtoMessage, IDisposable,IObjectInPool
{
	public uint taskId ;
	
	public tagProtoSingleTaskFinishInfo taskFinishInfo = ProtoFactory.Instance().create_instance("tagProtoSingleTaskFinishInfo") as  tagProtoSingleTaskFinishInfo;
	
	

	public UserProto008006()
	{
		m_field_size = 2;
		init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		
		field = m_field_list[0];
		field.field_type = 3;
		field.uint32_value = 0;
		taskId = 0;	
		
		field = m_field_list[1];
		field.field_type = 8;
		field.field_type_name = "tagProtoSingleTaskFinishInfo";
		// Reuses the existing nested object by resetting it, and only asks the factory for a new
		// one when the field is null; either way, the slot then points at it.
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
				ProtoFactory.Instance().recycle_instance<UserProto008006>("UserProto008006", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].uint32_value = taskId;
		m_field_list[1].object_value = taskFinishInfo;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		taskId = field.uint32_value;
		
		field = m_field_list[1];
		// Disposes the object held before reading, adopts the slot's object and nulls the slot.
		if(taskFinishInfo != null)
		{
			taskFinishInfo.Dispose();
		}
		
		taskFinishInfo = field.object_value as tagProtoSingleTaskFinishInfo;
		field.object_value = null;
		
	}

}
}
