/*
 * Message with no fields. m_field_size is 0, so reset has nothing to clear. Serialize and
 * Deserialize only call the base stream routines. Dispose returns the instance to the ProtoFactory
 * pool under its class name.
 */
using System ;
namespace Proto
{
    public class UserProto013077 : ProtoMessage, IDisposable, IObjectInPool
    {


        public UserProto013077()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013077>("UserProto013077", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            // No slot is read back, because the message declares none.
            ProtoField _field = null;
        }
    }
}
