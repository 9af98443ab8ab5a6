/*
 * Carries rankingID, playerGuid and worshippedCount in slots 0, 1 and 2; the middle slot is 64-bit
 * and the other two are 32-bit. Serialize copies the fields into the slots by index, and
 * Deserialize copies them out in the same order after resetting and reading.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto009004 : ProtoMessage, IDisposable,IObjectInPool
{
	public uint rankingID ;
	
	public ulong playerGuid ;
	
	public uint worshippedCount ;
	
	

	public UserProto009004()
	{
		m_field_size = 3;
		init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		
		field = m_field_list[0];
		field.field_type = 3;
		field.uint32_value = 0;
		rankingID = 0;	
		
		field = m_field_list[1];
		field.field_type = 4;
		field.uint64_value = 0;		
		playerGuid = 0;		
		
		field = m_field_list[2];
		field.field_type = 3;
		field.uint32_value = 0;
		worshippedCount = 0;	
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto009004>("UserProto009004", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].uint32_value = rankingID;
		m_field_list[1].uint64_value = playerGuid;
		m_field_list[2].uint32_value = worshippedCount;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroes all three values and slots, so any value the read does not fill stays 0.
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		rankingID = field.uint32_value;
		
		field = m_field_list[1];
		playerGuid = field.uint64_value;
		
		field = m_field_list[2];
		worshippedCount = field.uint32_value;
		
	}

}
}
