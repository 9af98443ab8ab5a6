/*
 * Carries a list of unsigned worshippedRankingIDs in one slot. reset empties the list and binds it
 * to an empty slot, Serialize binds it before writing, and Deserialize swaps in the list read into
 * the slot.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class UserProto009002 : ProtoMessage, IDisposable,IObjectInPool
{
	public List<uint> worshippedRankingIDs = new List<uint>();
	
	

	public UserProto009002()
	{
		m_field_size = 1;
		init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		
		field = m_field_list[0];
		field.field_type = 103;
		worshippedRankingIDs.Clear();
		if(field.object_value == null)
		{
			field.object_value = worshippedRankingIDs;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto009002>("UserProto009002", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].object_value = worshippedRankingIDs;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		// The list read replaces the field outright and becomes null if the slot holds anything
		// other than a List<uint>; the slot is then cleared.
		worshippedRankingIDs = field.object_value as List<uint>;
		field.object_value = null;
		
	}

}
}
