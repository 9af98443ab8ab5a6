/*
 * Describes a message with no fields: the slot count is zero, reset clears nothing, and Serialize
 * and Deserialize just hand the stream to serialize_stream and unserialize_stream. Dispose returns
 * the instance to ProtoFactory, keyed by its type name, through recycle_instance.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007017 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007017()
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
            ProtoFactory.Instance().recycle_instance<UserProto007017>("UserProto007017", this);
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
