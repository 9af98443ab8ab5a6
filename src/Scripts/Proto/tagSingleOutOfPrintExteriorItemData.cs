/*
 * A list element that holds one item's itemId, a uint64 in slot 0, and takeFlag, a bool carried in
 * an int32 slot with type code 10 in slot 1. It is pooled like the messages: UserProto025166
 * Disposes each entry on reset, and Dispose returns it to ProtoFactory.
 */
namespace Proto
{
    public class tagSingleOutOfPrintExteriorItemData : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong itemId;
        public bool takeFlag;

        public tagSingleOutOfPrintExteriorItemData()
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
                field.field_type = 4;
                field.uint64_value = 0;
                itemId = 0;
                field = m_field_list[1];
                field.field_type = 10;
                field.int32_value = 0;
                takeFlag = false;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleOutOfPrintExteriorItemData>("tagSingleOutOfPrintExteriorItemData", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {

            m_field_list[0].uint64_value = itemId;
            // The bool is written as 1 for true and 0 for false.
            m_field_list[1].int32_value = (takeFlag) ? 1 : 0;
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
                field = m_field_list[1];

                // Any nonzero int32 reads as true, so 2 or -1 from the stream both give true; only
                // 0 gives false.
                this.takeFlag = (0 != field.int32_value);
            }
        }
    }
}
