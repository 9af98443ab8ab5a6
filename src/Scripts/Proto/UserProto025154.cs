/*
 * A message with one field: scoreBonusIndex, a uint32 in slot 0. The constructor sets the slot
 * count, runs init_fields and then reset, which reads m_field_list[0]. Serialize copies the member
 * into the slot before serialize_stream. Deserialize resets, reads with unserialize_stream, and
 * copies the slot back, so a value the stream leaves unset comes out as 0. Dispose returns the
 * instance to the ProtoFactory pool.
 */
namespace Proto
{
    public class UserProto025154 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint scoreBonusIndex;

        public UserProto025154()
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
                scoreBonusIndex = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025154>("UserProto025154", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = scoreBonusIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                this.scoreBonusIndex = field.uint32_value;
            }
        }
    }
}
