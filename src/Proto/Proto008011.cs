/*
 * Carries one unsigned taskType in a single field slot. Serialize writes it from the public field;
 * Deserialize resets it to 0, reads the stream and copies the slot back into taskType.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008011 : ProtoMessage, IDisposable,IObjectInPool
{
	public uint taskType ;
	
	

	public UserProto008011()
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
		// Kept in step with the slot so both start at 0.
		taskType = 0;	
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto008011>("UserProto008011", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].uint32_value = taskType;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		taskType = field.uint32_value;
		
	}

}
}
