/*
 * Holds per-stage script state (script_sort, left_times, star_level, is_pass, is_open,
 * left_buy_times) as six 32-bit slots in m_field_list. Serialize copies the public fields into
 * slots 0 to 5 in that order before serialize_stream. Deserialize resets, calls unserialize_stream
 * and copies the same slots back. Dispose recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
public class ProtoScriptInfo : ProtoMessage, IDisposable, IObjectInPool
{
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 1;
		field.int32_value = 0;
		script_sort = 0;
		field = m_field_list [1];
		field.field_type = 1;
		field.int32_value = 0;
		left_times = 0;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		star_level = 0;
		field = m_field_list [3];
		field.field_type = 1;
		field.int32_value = 0;
		is_pass = 0;
		field = m_field_list [4];
		field.field_type = 1;
		field.int32_value = 0;
		is_open = 0;
		field = m_field_list [5];
		field.field_type = 1;
		field.int32_value = 0;
		left_buy_times = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoScriptInfo>("ProtoScriptInfo", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int32_value = script_sort;
		m_field_list[1].int32_value = left_times;
		m_field_list[2].int32_value = star_level;
		m_field_list[3].int32_value = is_pass;
		m_field_list[4].int32_value = is_open;
		m_field_list[5].int32_value = left_buy_times;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		// Resetting first means a pooled instance that is read again does not keep values from its
		// earlier use in any slot the stream leaves alone.
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		script_sort = field.int32_value;
		field = m_field_list[1];
		left_times = field.int32_value;
		field = m_field_list[2];
		star_level = field.int32_value;
		field = m_field_list[3];
		is_pass = field.int32_value;
		field = m_field_list[4];
		is_open = field.int32_value;
		field = m_field_list[5];
		left_buy_times = field.int32_value;
	}

	/// <summary>
	/// The slot count is set before init_fields, and reset comes after it because it indexes all
	/// six slots.
	/// </summary>
	public ProtoScriptInfo() 
	{
		m_field_size = 6;
		init_fields();
		reset();
	}

	public int script_sort; //关卡分类 必填
	public int left_times;
	public int star_level;	//该关卡星级 必填
	public int is_pass; //是否通过
	public int is_open;
	public int left_buy_times;	//剩余购买次数 必填
}
}
