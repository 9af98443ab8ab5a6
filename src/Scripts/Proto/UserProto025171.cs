/*
 * A message with no fields: m_field_size is 0 and reset does nothing. Serialize and Deserialize
 * still go through serialize_stream and unserialize_stream, so the base class handles the exchange
 * with nothing to copy. Dispose returns the instance to the ProtoFactory pool.
 */
namespace Proto
{
    public class UserProto025171 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto025171()
        {
            {
                m_field_size = 0;
            }

            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025171>("UserProto025171", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
            }
        }
    }
}
