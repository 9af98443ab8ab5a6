/*
 * Carries three unsigned 32-bit values (color, escortTimes, robTimes) and an unsigned 64-bit
 * endTime in four slots, in that index order. Serialize and Deserialize copy them by the same
 * indexes, so each value's slot index must match across reset, Serialize and Deserialize.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008026 : ProtoMessage, IDisposable,IObjectInPool
{
	public uint color ;
	
	public uint escortTimes ;
	
	public uint robTimes ;
	
	public ulong endTime ;
	
	

	public UserProto008026()
	{
		m_field_size = 4;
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
		robTimes = 0;	
		
		field = m_field_list[3];
		// endTime is the only 64-bit value here; it uses a different type code and the
		// uint64_value slot.
		field.field_type = 4;
		field.uint64_value = 0;		
		endTime = 0;		
		
	}	

	public void Dispose()
	{
				ProtoFactory.Instance().recycle_instance<UserProto008026>("UserProto008026", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		m_field_list[0].uint32_value = color;
		m_field_list[1].uint32_value = escortTimes;
		m_field_list[2].uint32_value = robTimes;
		m_field_list[3].uint64_value = endTime;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		// All four values and slots are zeroed before reading.
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
		field = m_field_list[0];
		color = field.uint32_value;
		
		field = m_field_list[1];
		escortTimes = field.uint32_value;
		
		field = m_field_list[2];
		robTimes = field.uint32_value;
		
		field = m_field_list[3];
		endTime = field.uint64_value;
		
	}

}
}
