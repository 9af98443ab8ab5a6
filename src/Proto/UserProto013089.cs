/*
 * Message with no fields. A size of 0 leaves reset empty, and the stream methods only delegate to
 * the base routines. Dispose returns the instance to the ProtoFactory pool under its class name.
 */
using System ;
namespace Proto
{
    public class UserProto013089 : ProtoMessage, IDisposable, IObjectInPool
    {


        public UserProto013089()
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
            ProtoFactory.Instance().recycle_instance<UserProto013089>("UserProto013089", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            // There is nothing to copy out after reading.
            ProtoField _field = null;
        }
    }
}
