/*
 * Carries one unsigned 64-bit targetItemGuid in a single slot. Serialize copies it into
 * uint64_value before writing, and Deserialize copies it back after zeroing and reading.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008033 : ProtoMessage, IDisposable,IObjectInPool
{
	public ulong targetItemGuid ;
	
	

	public UserProto008033()
	{
		m_field_size = 1;
		init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		
		field = m_field_list[0];
		// Uses the 64-bit type code and slot rather than the 32-bit ones.
		field.field_type = 4;
		field.uint64_value = 0;		
		targetItemGuid = 0;		
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto008033>("UserProto008033", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].uint64_value = targetItemGuid;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		targetItemGuid = field.uint64_value;
		
	}

}
}
