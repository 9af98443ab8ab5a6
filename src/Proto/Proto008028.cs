/*
 * Carries three unsigned values, a list of tagItemGainedNoticeData rewards and a robber string
 * across five slots. reset disposes the rewards and clears the list and the slot's list. Serialize
 * binds rewardList to slot 3. Deserialize reads, moves each element of the slot's list into
 * rewardList and empties the slot.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class UserProto008028 : ProtoMessage, IDisposable,IObjectInPool
{
	public uint color ;
	
	public uint escortTimes ;
	
	public uint result ;
	
	/// <summary>
	/// Owned by this message: reset calls Dispose on every element before clearing the list.
	/// </summary>
	public List<tagItemGainedNoticeData> rewardList =new List<tagItemGainedNoticeData>();
	
	public string robber = string.Empty;
	
	

	public UserProto008028()
	{
		m_field_size = 5;
		init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		
		field = m_field_list[0];
		field.field_type = 3;
		field.uint32_value = 0;
		color = 0;	
		
		field = m_field_list[1];
		field.field_type = 3;
		field.uint32_value = 0;
		escortTimes = 0;	
		
		field = m_field_list[2];
		field.field_type = 3;
		field.uint32_value = 0;
		result = 0;	
		
		field = m_field_list[3];
		field.field_type = 108;
		field.field_type_name = "tagItemGainedNoticeData";
		if(rewardList != null && rewardList.Count > 0)
		{
			int i = 0;
			for(i = 0;i<rewardList.Count;++i)
			{
				rewardList[i].Dispose();
			}
			rewardList.Clear();
		}
		
		// On the first reset the slot takes rewardList itself; later, whatever list the slot holds
		// is cleared instead.
		if(field.object_value == null)
		{
			field.object_value = rewardList;
		}
		else
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		
		
		
		field = m_field_list[4];
		field.field_type = 7;
		field.string_value = "";
		robber = string.Empty;
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto008028>("UserProto008028", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].uint32_value = color;
		m_field_list[1].uint32_value = escortTimes;
		m_field_list[2].uint32_value = result;
		m_field_list[3].object_value = rewardList;
		m_field_list[4].string_value = robber;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		System.Collections.IList _tmp_list = null;
		
		field = m_field_list[0];
		color = field.uint32_value;
		
		field = m_field_list[1];
		escortTimes = field.uint32_value;
		
		field = m_field_list[2];
		result = field.uint32_value;
		
		field = m_field_list[3];
		// The slot is nulled after its list is taken, so the next reset binds rewardList to it
		// again.
		_tmp_list = field.object_value as System.Collections.IList;
		field.object_value = null;
		
		if(_tmp_list != null)
		{
			int i = 0;
			for(i = 0;i < _tmp_list.Count;++i)
			{
				// Any element that is not a tagItemGainedNoticeData is added as null.
				rewardList.Add(_tmp_list[i] as tagItemGainedNoticeData);
			}
			// The read list is emptied once its elements have been copied into rewardList.
			_tmp_list.Clear();
		}
		
		field = m_field_list[4];
		robber = field.string_value;
		
	}

}
}
