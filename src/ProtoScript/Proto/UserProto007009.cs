/*
 * Defines a message with no fields: the constructor sets a slot count of zero, reset has nothing
 * to clear, and Serialize and Deserialize only pass the stream to serialize_stream and
 * unserialize_stream. Dispose hands the instance back to the ProtoFactory pool under its type
 * name.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007009 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007009()
        {	
            m_field_size = UInt32(0);
            init_fields();
            reset();
        }
        //Reset all fields
        public void reset()
        {
            ProtoField field = null;
        
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007009>("UserProto007009", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            reset();
            unserialize_stream(stream);
        
        }
    }
}
