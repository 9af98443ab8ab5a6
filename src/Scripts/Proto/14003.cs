/*
 * Defines a message with no fields. m_field_size is 0, reset does nothing, and Serialize and
 * Deserialize only call serialize_stream and unserialize_stream on an empty slot list. Dispose
 * sends the instance back to ProtoFactory's pool.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto014003 : ProtoMessage, System.IDisposable, IObjectInPool
    {

        public UserProto014003()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014003>("UserProto014003", this );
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
