/*
 * Wraps a single nested tagSingleTaskData, taskUpdate, in one field slot. reset binds it to the
 * slot, Serialize rebinds it before writing, and Deserialize swaps in the object read from the
 * stream.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008008 : ProtoMessage, IDisposable,IObjectInPool
{
	public tagSingleTaskData taskUpdate = ProtoFactory.Instance().create_instance("tagSingleTaskData") as  tagSingleTaskData;
	
	

	public UserProto008008()
	{
		m_field_size = 1;
		init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		
		field = m_field_list[0];
		field.field_type = 8;
		field.field_type_name = "tagSingleTaskData";
		if(taskUpdate != null)
		{
			taskUpdate.reset();
		}
		else
		{
			taskUpdate = ProtoFactory.Instance().create_instance("tagSingleTaskData") as tagSingleTaskData;
	
		}
		
		
		field.object_value = taskUpdate;
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto008008>("UserProto008008", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].object_value = taskUpdate;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		// The previous taskUpdate is disposed before it is replaced by the slot's object, and the
		// slot is then nulled. taskUpdate becomes null if the slot held no tagSingleTaskData.
		if(taskUpdate != null)
		{
			taskUpdate.Dispose();
		}
		
		taskUpdate = field.object_value as tagSingleTaskData;
		field.object_value = null;
		
	}

}
}
