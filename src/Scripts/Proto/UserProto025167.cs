/*
 * A message with one field: itemId, a uint64 held in slot 0 with type code 4 and stored through
 * uint64_value rather than uint32_value. The constructor sets the slot count, runs init_fields and
 * then reset. Serialize copies itemId into the slot before serialize_stream. Deserialize resets,
 * reads, and copies the slot back, so itemId comes out as 0 if the stream leaves the slot unset.
 */
namespace Proto
{
    public class UserProto025167 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong itemId;

        public UserProto025167()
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
                field.field_type = 4;
                field.uint64_value = 0;
                itemId = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025167>("UserProto025167", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = itemId;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                this.itemId = field.uint64_value;
            }
        }
    }
}
