/*
 * Defines a pooled protocol message with no fields. Zero slots are set up and reset has nothing to
 * clear. Serialize and Deserialize only call the base stream routines, so those routines alone
 * decide what is written or read.
 */
using System;

namespace Proto
{
    public class UserProto027009 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto027009()
                : base()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field_temp = null;
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto027009>("UserProto027009", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // With no slots to fill, writing goes straight to serialize_stream.
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;
        }
    }
}
