/*
 * Describes a suit entry with seven 32-bit values: level, color, count, suit_type, is_active,
 * upper_is_suit and is_min_level. The public fields mirror m_field_list slots 0 to 6 in that
 * order. Serialize pushes them into the slots before serialize_stream, and Deserialize pulls them
 * back after reset and unserialize_stream. Dispose passes the instance to the ProtoFactory pool,
 * so callers should drop their reference once they dispose it.
 */
using System;

namespace Proto
{
public class ProtoSuit : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Every slot gets the same type code and a zero value because all seven values are 32-bit.
	/// Adding a value means extending reset, Serialize, Deserialize and m_field_size together.
	/// </summary>
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 1;
		field.int32_value = 0;
		level = 0;
		field = m_field_list [1];
		field.field_type = 1;
		field.int32_value = 0;
		color = 0;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		count = 0;
		field = m_field_list [3];
		field.field_type = 1;
		field.int32_value = 0;
		suit_type = 0;
		field = m_field_list [4];
		field.field_type = 1;
		field.int32_value = 0;
		is_active = 0;
		field = m_field_list [5];
		field.field_type = 1;
		field.int32_value = 0;
		upper_is_suit = 0;
		field = m_field_list [6];
		field.field_type = 1;
		field.int32_value = 0;
		is_min_level = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoSuit>("ProtoSuit", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int32_value = level;
		m_field_list[1].int32_value = color;
		m_field_list[2].int32_value = count;
		m_field_list[3].int32_value = suit_type;
		m_field_list[4].int32_value = is_active;
		m_field_list[5].int32_value = upper_is_suit;
		m_field_list[6].int32_value = is_min_level;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		level = field.int32_value;
		field = m_field_list[1];
		color = field.int32_value;
		field = m_field_list[2];
		count = field.int32_value;
		field = m_field_list[3];
		suit_type = field.int32_value;
		field = m_field_list[4];
		is_active = field.int32_value;
		field = m_field_list[5];
		upper_is_suit = field.int32_value;
		field = m_field_list[6];
		is_min_level = field.int32_value;
	}

	public ProtoSuit() 
	{
		m_field_size = 7;
		init_fields();
		reset();
	}

	public int level;
	public int color;
	public int count;
	public int suit_type;
	public int is_active;
	public int upper_is_suit;
	public int is_min_level;
}
}
