/*
 * Message with no fields. Its size is 0, reset does nothing, and Serialize and Deserialize only
 * call the base stream routines. Dispose returns the instance to the ProtoFactory pool keyed by
 * its class name.
 */
using System ;
namespace Proto
{
    public class UserProto013083 : ProtoMessage, IDisposable, IObjectInPool
    {


        public UserProto013083()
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
            ProtoFactory.Instance().recycle_instance<UserProto013083>("UserProto013083", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            // There is no slot to copy back, so nothing follows the base read.
            ProtoField _field = null;
        }
    }
}
