/*
 * Reports a role position: a 64-bit role_id plus pixel_x and pixel_y as 32-bit values in
 * m_field_list slots 0 to 2. Serialize copies the three fields into the slots before
 * serialize_stream. Deserialize zeroes them with reset, calls unserialize_stream and copies them
 * back. Dispose passes the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
public class ProtoMoverPos : ProtoMessage, IDisposable, IObjectInPool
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
		pixel_x = 0;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		pixel_y = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoMoverPos>("ProtoMoverPos", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		// For a role at x 120 and y 64, slot 1 receives 120 and slot 2 receives 64; Deserialize
		// reads the same slots.
		m_field_list[0].int64_value = role_id;
		m_field_list[1].int32_value = pixel_x;
		m_field_list[2].int32_value = pixel_y;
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
		pixel_x = field.int32_value;
		field = m_field_list[2];
		pixel_y = field.int32_value;
	}

	public ProtoMoverPos() 
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public long role_id; //角色id
	public int pixel_x; //玩家x坐标
	public int pixel_y; //玩家y坐标
}
}
