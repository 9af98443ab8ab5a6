/*
 * Sends a notice with no payload. The field count is zero, so reset is empty and Serialize and
 * Deserialize only call the base stream routines, and the type alone tells the receiver what
 * happened. Dispose hands the instance, keyed by its type name, to ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] notce zoneServer that the client has opened the interface#25247
    public class UserProto025247 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto025247()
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
            ProtoFactory.Instance().recycle_instance<UserProto025247>("UserProto025247", this);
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
