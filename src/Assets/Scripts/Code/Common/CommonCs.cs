/*
 * Stores one customer service record: record_id and send_tick as 64-bit values, status and type,
 * the three strings title, content and replay_content, and last_evaluate. Eight m_field_list slots
 * mirror the public fields. Serialize fills slots 0 to 7 and calls serialize_stream, while
 * Deserialize resets, calls unserialize_stream and reads the slots back into the fields. Dispose
 * passes the object to ProtoFactory for reuse.
 */
using System;

namespace Proto
{
public class ProtoCustomerSVCRecord : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Slots 0 and 1 take the 64-bit type code, slots 4 to 6 the string one, and the rest the
	/// 32-bit one. Strings reset to string.Empty rather than null, so a freshly reset record holds
	/// empty text.
	/// </summary>
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 2;
		field.int64_value = 0;
		record_id = 0;
		field = m_field_list [1];
		field.field_type = 2;
		field.int64_value = 0;
		send_tick = 0;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		record_status = 0;
		field = m_field_list [3];
		field.field_type = 1;
		field.int32_value = 0;
		record_type = 0;
		field = m_field_list [4];
		field.field_type = 7;
		field.string_value = string.Empty;
		title = string.Empty;
		field = m_field_list [5];
		field.field_type = 7;
		field.string_value = string.Empty;
		content = string.Empty;
		field = m_field_list [6];
		field.field_type = 7;
		field.string_value = string.Empty;
		replay_content = string.Empty;
		field = m_field_list [7];
		field.field_type = 1;
		field.int32_value = 0;
		last_evaluate = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoCustomerSVCRecord>("ProtoCustomerSVCRecord", this);
	}

	/// <summary>
	/// Each index must match the one read in Deserialize; for example, record_status travels in
	/// slot 2 in both directions.
	/// </summary>
	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int64_value = record_id;
		m_field_list[1].int64_value = send_tick;
		m_field_list[2].int32_value = record_status;
		m_field_list[3].int32_value = record_type;
		m_field_list[4].string_value = title;
		m_field_list[5].string_value = content;
		m_field_list[6].string_value = replay_content;
		m_field_list[7].int32_value = last_evaluate;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		record_id = field.int64_value;
		field = m_field_list[1];
		send_tick = field.int64_value;
		field = m_field_list[2];
		record_status = field.int32_value;
		field = m_field_list[3];
		record_type = field.int32_value;
		field = m_field_list[4];
		title = field.string_value;
		field = m_field_list[5];
		content = field.string_value;
		field = m_field_list[6];
		replay_content = field.string_value;
		field = m_field_list[7];
		last_evaluate = field.int32_value;
	}

	public ProtoCustomerSVCRecord() 
	{
		m_field_size = 8;
		init_fields();
		reset();
	}

	public long record_id;
	public long send_tick;
	public int record_status;
	public int record_type;
	public string title = string.Empty;
	public string content = string.Empty;
	public string replay_content = string.Empty;
	public int last_evaluate;
}
}
