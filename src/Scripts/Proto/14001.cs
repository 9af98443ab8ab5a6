/*
 * Defines a message with no fields. m_field_size is 0 and reset has nothing to clear, so Serialize
 * writes only what serialize_stream produces for an empty slot list. Dispose returns the instance
 * to ProtoFactory's pool.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto014001 : ProtoMessage, System.IDisposable, IObjectInPool
    {

        public UserProto014001()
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
            ProtoFactory.Instance().recycle_instance<UserProto014001>("UserProto014001", this );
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
