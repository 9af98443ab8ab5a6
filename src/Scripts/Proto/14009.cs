/*
 * Defines a message with no fields. m_field_size is 0, reset is empty, and serialization only
 * passes an empty slot list to serialize_stream or unserialize_stream. Dispose returns the
 * instance to ProtoFactory's pool.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto014009 : ProtoMessage, System.IDisposable, IObjectInPool
    {

        public UserProto014009()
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
            ProtoFactory.Instance().recycle_instance<UserProto014009>("UserProto014009", this );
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
