/*
 * Holds one arena record (pass_time, type, state, opponent name, rank and rank_change) and moves
 * it to and from a stream through six slots of the inherited m_field_list. Serialize copies each
 * public field into its slot and then calls serialize_stream. Deserialize resets, calls
 * unserialize_stream and copies the slots back into the fields. Dispose passes the object to
 * ProtoFactory.recycle_instance, so a disposed instance can be handed out again and should not be
 * kept.
 */
using System;

namespace Proto
{
public class ProtoAreaRecord : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Gives each of the six slots its type code and a zero or empty value, and clears the matching
	/// public field, so a reused instance starts blank.
	/// </summary>
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 1;
		field.int32_value = 0;
		pass_time = 0;
		field = m_field_list [1];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		state = 0;
		field = m_field_list [3];
		field.field_type = 7;
		field.string_value = string.Empty;
		name = string.Empty;
		field = m_field_list [4];
		field.field_type = 1;
		field.int32_value = 0;
		rank = 0;
		field = m_field_list [5];
		field.field_type = 1;
		field.int32_value = 0;
		rank_change = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoAreaRecord>("ProtoAreaRecord", this);
	}

	/// <summary>
	/// Slot indexes here must match those read in Deserialize; swapping two lines would store
	/// values under the wrong field.
	/// </summary>
	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int32_value = pass_time;
		m_field_list[1].int32_value = type;
		m_field_list[2].int32_value = state;
		m_field_list[3].string_value = name;
		m_field_list[4].int32_value = rank;
		m_field_list[5].int32_value = rank_change;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		pass_time = field.int32_value;
		field = m_field_list[1];
		type = field.int32_value;
		field = m_field_list[2];
		state = field.int32_value;
		field = m_field_list[3];
		name = field.string_value;
		field = m_field_list[4];
		rank = field.int32_value;
		field = m_field_list[5];
		rank_change = field.int32_value;
	}

	public ProtoAreaRecord() 
	{
		m_field_size = 6;
		init_fields();
		reset();
	}

	public int pass_time;
	public int type;
	public int state;
	public string name = string.Empty; //对手的名字	必填
	public int rank;	//对手的排行	必填
	public int rank_change;	//排名变化是+还是-	必填
}
}
