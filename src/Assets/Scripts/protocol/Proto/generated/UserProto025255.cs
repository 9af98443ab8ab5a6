/*
 * Sends a request that has no payload. The field count is zero, so reset does nothing and
 * Serialize and Deserialize only call the base stream routines, which leaves the type alone to
 * identify the request. Dispose passes the instance to ProtoFactory.recycle_instance under its
 * type name.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] apply zoneServer to take free bonus or calculate the time#25255
    public class UserProto025255 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto025255()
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
            ProtoFactory.Instance().recycle_instance<UserProto025255>("UserProto025255", this);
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
