/*
 * Sends a request that carries no payload. The field count is zero, so reset is empty and
 * Serialize and Deserialize only call the base stream routines, and the request is known only by
 * its type. Dispose passes the instance to ProtoFactory.recycle_instance under its type name.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] apply zoneServer to hit free pumpkin or get the free remaining time#25261
    public class UserProto025261 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto025261()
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
            ProtoFactory.Instance().recycle_instance<UserProto025261>("UserProto025261", this);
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
