/*
 * Pairs a 64-bit role_id in slot 0 with a 32-bit use_times in slot 1 and converts them to and from
 * a stream through m_field_list. Serialize fills the two slots and then calls serialize_stream.
 * Deserialize resets, calls unserialize_stream and reads the slots back. Dispose recycles the
 * object through ProtoFactory.
 */
using System;

namespace Proto
{
public class ProtoFBUseTimes : ProtoMessage, IDisposable, IObjectInPool
{
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		field = m_field_list [1];
		field.field_type = 1;
		field.int32_value = 0;
		use_times = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoFBUseTimes>("ProtoFBUseTimes", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].int32_value = use_times;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		role_id = field.int64_value;
		field = m_field_list[1];
		use_times = field.int32_value;
	}

	public ProtoFBUseTimes() 
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public long role_id; //角色id
	public int use_times;	//次数
}
}
