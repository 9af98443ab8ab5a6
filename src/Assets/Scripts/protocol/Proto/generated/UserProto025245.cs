/*
 * Receives a notice that has no payload. Because the field count is zero, reset has nothing to
 * clear and the stream methods only call the base serializer and deserializer, so the notice is
 * identified by its type alone. Dispose passes the instance, with its type name, to
 * ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [S -> C] notify client to end this time of activity, followed by #25246 #25248#25252#25256 #25258
    public class UserProto025245 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto025245()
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
            ProtoFactory.Instance().recycle_instance<UserProto025245>("UserProto025245", this);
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
