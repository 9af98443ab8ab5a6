/*
 * A message with one field: gambleType, a uint32 held in slot 0 of m_field_list. The constructor
 * sets the slot count and runs init_fields, then reset, which reads m_field_list[0] and so must
 * come after init_fields. Serialize copies gambleType into the slot before serialize_stream.
 * Deserialize resets before unserialize_stream, so a value the stream does not set reads back as
 * 0.
 */
namespace Proto
{
    public class UserProto025151 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint gambleType;

        public UserProto025151()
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
                gambleType = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025151>("UserProto025151", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = gambleType;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                this.gambleType = field.uint32_value;
            }
        }
    }
}
