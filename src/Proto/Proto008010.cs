/*
 * Carries one unsigned taskId in a single field slot. Serialize copies it into the slot and
 * Deserialize copies it back out. The constructor sets the slot count before init_fields and then
 * calls reset.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008010 : ProtoMessage, IDisposable,IObjectInPool
{
	public uint taskId ;
	
	

	public UserProto008010()
	{
		m_field_size = 1;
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
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto008010>("UserProto008010", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].uint32_value = taskId;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroes taskId and its slot before reading.
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		taskId = field.uint32_value;
		
	}

}
}
