/*
 * Sends a notice with no payload. Because the field count is zero, reset clears nothing and the
 * stream methods only call the base serializer and deserializer, so the notice conveys nothing but
 * its type. Dispose hands the instance, keyed by its type name, to ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] notice that zoneServer updata data of smash pumpkin time#25262
    public class UserProto025262 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto025262()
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
            ProtoFactory.Instance().recycle_instance<UserProto025262>("UserProto025262", this);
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
