/*
 * Sends a request that has no payload. Its field count is zero, so reset clears nothing, and
 * Serialize and Deserialize only call the shared base stream routines. Its meaning therefore comes
 * from the message type alone. Dispose passes the instance to ProtoFactory.recycle_instance under
 * its type name.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] request zoneServer to give the bonus that can take now
    public class UserProto025243 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto025243()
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
            ProtoFactory.Instance().recycle_instance<UserProto025243>("UserProto025243", this);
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
