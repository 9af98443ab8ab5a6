/*
 * Defines a message with no fields. m_field_size is 0 and reset has nothing to clear, so Serialize
 * and Deserialize only call serialize_stream and unserialize_stream, with no values to copy.
 */
namespace Proto
{
    using System;
    public class UserProto001061 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto001061()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001061>("UserProto001061", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}
