/*
 * Carries one bool, autoBuyItem, which the slot stores as an int32. reset sets it to false and the
 * slot to 0.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008021 : ProtoMessage, IDisposable,IObjectInPool
{
	public bool autoBuyItem ;
	
	

	public UserProto008021()
	{
		m_field_size = 1;
		init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		
		field = m_field_list[0];
		field.field_type = 10;
		field.int32_value = 0;
		autoBuyItem = false;	
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto008021>("UserProto008021", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		// Written as 1 for true and 0 for false.
		m_field_list[0].int32_value = autoBuyItem ? 1 : 0;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		// Any nonzero value reads as true, so a received 2 gives true and only 0 gives false.
		autoBuyItem = field.int32_value == 0 ? false : true;
		
	}

}
}
