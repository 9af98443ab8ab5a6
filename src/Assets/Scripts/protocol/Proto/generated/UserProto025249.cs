/*
 * Sends a request with no payload. The field count is zero, so reset has nothing to clear and the
 * stream methods only call the base serializer and deserializer, and the request is told apart by
 * its type alone. Dispose passes the instance to ProtoFactory.recycle_instance under its type
 * name.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] request zoneServer to give bonuce that can take now #25249
    public class UserProto025249 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto025249()
        {
            m_field_size = 0L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025249>("UserProto025249", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}
