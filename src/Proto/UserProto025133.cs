/*
 * Defines a message with no fields: m_field_size is 0, reset has nothing to clear, and Serialize
 * and Deserialize do nothing beyond calling serialize_stream and unserialize_stream. Dispose
 * returns the instance to ProtoFactory under its class name, as the other messages do.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025133 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto025133()
        {
            // field size;
            m_field_size = 0;
            // init_fields
            init_fields();
            reset();
        }
        public void reset()
        {
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025133", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        // @_@ deserialize function;
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset;
            reset();
            // unserialize;
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}
