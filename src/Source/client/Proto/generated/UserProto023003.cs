/*
 * Carries no fields: m_field_size is 0, so Serialize and Deserialize only call the base stream
 * methods, and the message is told apart by its type alone.
 */
using System;

namespace Proto
{
    public class UserProto023003 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto023003()
            : base()
        {
            m_field_size = 0;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            // Returns the instance to the ProtoFactory pool under its class name.
            ProtoFactory.Instance().recycle_instance("UserProto023003", this);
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
