/*
 * Defines a message with no fields. The constructor creates zero slots, and reading or writing
 * passes only through the shared stream routines.
 */
using UnityEngine;
using System;

namespace Proto
{
public class UserProto008027 : ProtoMessage, IDisposable,IObjectInPool
{
	
	
	

	public UserProto008027()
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
				ProtoFactory.Instance().recycle_instance<UserProto008027>("UserProto008027", this);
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
