/*
 * A field-less message: with m_field_size 0, reset has nothing to clear and Serialize and
 * Deserialize only run the base stream methods.
 */
using System;

namespace Proto
{
    public class UserProto023007 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto023007()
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
            // Recycles this instance through ProtoFactory under its own class name.
            ProtoFactory.Instance().recycle_instance("UserProto023007", this);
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
