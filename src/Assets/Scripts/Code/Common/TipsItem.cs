/*
 * Holds one tip entry of six 32-bit values (type, id, amount, extra_1, vip_type, is_special) and
 * moves it between public fields and six m_field_list slots. Serialize writes the fields into
 * slots 0 to 5 before serialize_stream. Deserialize resets every slot, calls unserialize_stream
 * and copies the slots back, so an instance taken from the ProtoFactory pool starts clean. Dispose
 * puts the object back into that pool.
 */
using System;

namespace Proto
{
public class TipsItem : ProtoMessage, IDisposable, IObjectInPool
{
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;
		field = m_field_list [1];
		field.field_type = 1;
		field.int32_value = 0;
		id = 0;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		amount = 0;
		field = m_field_list [3];
		field.field_type = 1;
		field.int32_value = 0;
		extra_1 = 0;
		field = m_field_list [4];
		field.field_type = 1;
		field.int32_value = 0;
		vip_type = 0;
		field = m_field_list [5];
		field.field_type = 1;
		field.int32_value = 0;
		is_special = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<TipsItem>("TipsItem", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int32_value = type;
		m_field_list[1].int32_value = id;
		m_field_list[2].int32_value = amount;
		m_field_list[3].int32_value = extra_1;
		m_field_list[4].int32_value = vip_type;
		m_field_list[5].int32_value = is_special;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		type = field.int32_value;
		field = m_field_list[1];
		id = field.int32_value;
		field = m_field_list[2];
		amount = field.int32_value;
		field = m_field_list[3];
		extra_1 = field.int32_value;
		field = m_field_list[4];
		vip_type = field.int32_value;
		field = m_field_list[5];
		is_special = field.int32_value;
	}

	/// <summary>
	/// reset must come after init_fields because it indexes slots 0 to 5 of m_field_list.
	/// </summary>
	public TipsItem() 
	{
		m_field_size = 6;
		init_fields();
		reset();
	}

	public int type;
	public int id;
	public int amount;
	public int extra_1;
	public int vip_type;
	public int is_special;
}
}
