/*
 * A message with one field: functionIndex, a uint32 in slot 0 with type code 3. The constructor
 * sets the slot count, runs init_fields and then reset, which reads m_field_list[0]. Serialize
 * copies functionIndex into the slot before serialize_stream. Deserialize resets first, so
 * functionIndex reads back as 0 unless unserialize_stream writes the slot. Dispose returns the
 * instance to the ProtoFactory pool.
 */
namespace Proto
{
    public class UserProto025157 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint functionIndex;

        public UserProto025157()
        {
            {
                m_field_size = 1;
            }

            init_fields();
            reset();
        }

        public void reset()
        {
            {
                var field = m_field_list[0];
                field.field_type = 3;
                field.uint32_value = 0;
                functionIndex = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025157>("UserProto025157", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = functionIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                this.functionIndex = field.uint32_value;
            }
        }
    }
}
