/*
 * Sends a request with no payload. Because the field count is zero, reset clears nothing and the
 * stream methods only call the base serializer and deserializer, so the request carries no data
 * beyond its type. Dispose hands the instance, keyed by its type name, to
 * ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] request zoneServer to end this time of activity, followed by #25258#25260#25262#25257
    public class UserProto025257 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto025257()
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
            ProtoFactory.Instance().recycle_instance<UserProto025257>("UserProto025257", this);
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
