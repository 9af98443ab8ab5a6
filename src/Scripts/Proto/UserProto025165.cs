/*
 * A message with one field: infoType, a uint32 in slot 0 with type code 3. The constructor sets
 * the slot count, runs init_fields and then reset, which reads m_field_list[0]. Serialize copies
 * infoType into the slot before serialize_stream. Deserialize resets before reading, so infoType
 * comes out as 0 unless the stream writes the slot. Dispose returns the instance to the
 * ProtoFactory pool.
 */
namespace Proto
{
    public class UserProto025165 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint infoType;

        public UserProto025165()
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
                infoType = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025165>("UserProto025165", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = infoType;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                this.infoType = field.uint32_value;
            }
        }
    }
}
