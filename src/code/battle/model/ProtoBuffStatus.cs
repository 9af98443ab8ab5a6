/*
 * Describes one buff state: the scalar values buff_id, last, interval, check_tick and hidden, plus
 * three integer lists, prop_id_set, value_set and percent_set. The scalars go through m_field_list
 * slots like in the other pooled messages. Each list is handed to its slot by reference: Serialize
 * places the live list in the slot, and Deserialize takes the list out of the slot and detaches
 * it. Dispose recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
public class ProtoBuffStatus : ProtoMessage, IDisposable, IObjectInPool
{

	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 1;
		field.int32_value = 0;
		buff_id = 0;
		field = m_field_list [1];
		field.field_type = 1;
		field.int32_value = 0;
		last = 0;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		interval = 0;
		field = m_field_list [3];
		field.field_type = 2;
		field.int64_value = 0;
		check_tick = 0;
		field = m_field_list [4];
		field.field_type = 101;
		// The field's own list is emptied first. The slot receives that list only when it holds
		// nothing; otherwise the list already in the slot is cleared in place, so either way the
		// slot starts with no entries.
		prop_id_set.Clear();
		if (field.object_value == null) 
		{
			field.object_value = prop_id_set;
		} 
		else 
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list [5];
		field.field_type = 101;
		value_set.Clear();
		if (field.object_value == null) 
		{
			field.object_value = value_set;
		} 
		else 
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list [6];
		field.field_type = 101;
		percent_set.Clear();
		if (field.object_value == null) 
		{
			field.object_value = percent_set;
		} 
		else 
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list [7];
		field.field_type = 1;
		field.int32_value = 0;
		hidden = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoBuffStatus>("ProtoBuffStatus", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int32_value = buff_id;
		m_field_list[1].int32_value = last;
		m_field_list[2].int32_value = interval;
		m_field_list[3].int64_value = check_tick;
		// The lists are stored by reference, not copied, so whichever list object the field holds
		// at this point is the one that gets written.
		m_field_list[4].object_value = prop_id_set;
		m_field_list[5].object_value = value_set;
		m_field_list[6].object_value = percent_set;
		m_field_list[7].int32_value = hidden;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		buff_id = field.int32_value;
		field = m_field_list[1];
		last = field.int32_value;
		field = m_field_list[2];
		interval = field.int32_value;
		field = m_field_list[3];
		check_tick = field.int64_value;
		field = m_field_list[4];
		// The field now becomes the list object found in the slot, or null if that object is not a
		// List<int>. The slot is then cleared so that only the field refers to the list.
		prop_id_set = field.object_value as System.Collections.Generic.List<int>;
		field.object_value = null;
		field = m_field_list[5];
		value_set = field.object_value as System.Collections.Generic.List<int>;
		field.object_value = null;
		field = m_field_list[6];
		percent_set = field.object_value as System.Collections.Generic.List<int>;
		field.object_value = null;
		field = m_field_list[7];
		hidden = field.int32_value;
	}

	public ProtoBuffStatus() 
	{
		m_field_size = 8;
		init_fields();
		reset();
	}

	public int buff_id; //BuffID 必填
	public int last;	//持续时间 必填
	public int interval;	//状态已经持续时间 必填
	public long check_tick;
	public System.Collections.Generic.List<int> prop_id_set = new System.Collections.Generic.List<int>();//受影响的属性ID集合 必填
	public System.Collections.Generic.List<int> value_set = new System.Collections.Generic.List<int>();//受影响的属性值集合 必填
	public System.Collections.Generic.List<int> percent_set = new System.Collections.Generic.List<int>();//受影响的属性百分比集合 必填
	public int hidden;	//1-隐藏，不显示
}
}
