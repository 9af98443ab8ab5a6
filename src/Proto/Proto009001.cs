/*
 * Defines a message with no fields. m_field_size is 0 and reset is empty, so Serialize and
 * Deserialize only run the shared stream routines.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto009001 : ProtoMessage, IDisposable,IObjectInPool
{
	
	
	

	public UserProto009001()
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
				// Returns this instance to the factory pool under its class name.
				ProtoFactory.Instance().recycle_instance<UserProto009001>("UserProto009001", this);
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
