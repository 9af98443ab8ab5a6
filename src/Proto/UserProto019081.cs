/*
 * Defines a pooled message with no fields. Its slot count is zero and reset has nothing to clear,
 * but Serialize and Deserialize still pass through serialize_stream and unserialize_stream, so
 * sending or receiving it carries no values.
 */
using System;

namespace Proto
{
    public class UserProto019081 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019081()
        {
            m_field_size = 0uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019081>("UserProto019081", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
        }
    }
}
