/*
 * Pooled protocol message with no fields. m_field_size is 0 and reset has no slots to clear.
 * Serialize and Deserialize only call the base stream routines, so the instance carries no data of
 * its own.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto003002 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        
        public UserProto003002()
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
            ProtoFactory.Instance().recycle_instance<UserProto003002>("UserProto003002", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // serialize_stream is still called with zero slots, keeping the same write path as
            // messages that have fields.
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
