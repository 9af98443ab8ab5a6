/*
 * Carries two unsigned 32-bit values, taskId and useMoney, in two field slots. Serialize copies
 * them into the slots before writing, and Deserialize copies them back out after reading.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008005 : ProtoMessage, IDisposable,IObjectInPool
{
	public uint taskId ;
	
	public uint useMoney ;
	
	

	public UserProto008005()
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
		field.field_type = 3;
		field.uint32_value = 0;
		useMoney = 0;	
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto008005>("UserProto008005", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].uint32_value = taskId;
		m_field_list[1].uint32_value = useMoney;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset zeroes both slots and both fields first, so a value the read does not set stays 0.
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		taskId = field.uint32_value;
		
		field = m_field_list[1];
		useMoney = field.uint32_value;
		
	}

}
}
