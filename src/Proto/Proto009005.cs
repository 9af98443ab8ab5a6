/*
 * Carries a 32-bit rankingID and a 64-bit targetPlayerGuid in two slots. The constructor fixes the
 * slot count at 2 before init_fields, and reset gives each slot its type code and a zero value.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto009005 : ProtoMessage, IDisposable,IObjectInPool
{
	public uint rankingID ;
	
	public ulong targetPlayerGuid ;
	
	

	public UserProto009005()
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
		rankingID = 0;	
		
		field = m_field_list[1];
		field.field_type = 4;
		field.uint64_value = 0;		
		targetPlayerGuid = 0;		
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto009005>("UserProto009005", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		// Both public fields are copied into their slots by index just before writing.
		m_field_list[0].uint32_value = rankingID;
		m_field_list[1].uint64_value = targetPlayerGuid;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		rankingID = field.uint32_value;
		
		field = m_field_list[1];
		targetPlayerGuid = field.uint64_value;
		
	}

}
}
