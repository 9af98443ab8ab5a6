/*
 * A message with two fields: itemType, a uint32 in slot 0 with type code 3, and itemId, a uint64
 * in slot 1 with type code 4. Each field is read and written through the value member that matches
 * its width. Serialize copies both members into their slots before serialize_stream. Deserialize
 * resets first, so a field the stream does not set reads back as 0, and then copies both slots
 * out.
 */
namespace Proto
{
    public class UserProto025168 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint itemType;
        public ulong itemId;

        public UserProto025168()
        {
            {
                m_field_size = 2;
            }

            init_fields();
            reset();
        }

        public void reset()
        {
            {
                ProtoField field = null;
                field = m_field_list[0];
                field.field_type = 3;
                field.uint32_value = 0;
                itemType = 0;
                field = m_field_list[1];
                field.field_type = 4;
                field.uint64_value = 0;
                itemId = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025168>("UserProto025168", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = itemType;
            m_field_list[1].uint64_value = itemId;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                this.itemType = field.uint32_value;
                field = m_field_list[1];
                this.itemId = field.uint64_value;
            }
        }
    }
}
