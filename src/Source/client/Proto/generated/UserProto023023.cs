/*
 * Has no fields, so the message is identified only by its type; Serialize and Deserialize pass
 * straight through to the base stream methods.
 */
using System;

namespace Proto
{
    public class UserProto023023 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto023023()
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
            // Sends the instance back to the ProtoFactory pool by class name.
            ProtoFactory.Instance().recycle_instance("UserProto023023", this);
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
