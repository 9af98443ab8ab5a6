/*
 * Defines a field-less message. Zero slots are created, reset has nothing to clear, and Serialize
 * and Deserialize just delegate to the shared stream routines.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008031 : ProtoMessage, IDisposable,IObjectInPool
{
	
	
	

	public UserProto008031()
	{
		m_field_size = 0;
		init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		
	}	

	public void Dispose()
	{
				// Recycles this instance into the factory pool under its class name.
				ProtoFactory.Instance().recycle_instance<UserProto008031>("UserProto008031", this);
	}

	
	public override void Serialize(ProtoWriterStream stream) 
	{
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		
		ProtoField field = null;
		
		
	}

}
}
