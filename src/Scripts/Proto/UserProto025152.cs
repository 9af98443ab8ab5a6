/*
 * A message of four uint32 fields, gambleType, addScoreValue, newRank and nextFreeGambleTimestamp,
 * held in slots 0 to 3 of m_field_list in that order. reset zeroes each slot and its member.
 * Serialize copies the members into the slots before serialize_stream, and Deserialize copies them
 * back after unserialize_stream. All three methods match members to slots only by index, so any
 * change to one method's order must be repeated in the other two.
 */
namespace Proto
{
    public class UserProto025152 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint gambleType;
        public uint addScoreValue;
        public uint newRank;
        public uint nextFreeGambleTimestamp;

        public UserProto025152()
        {
            {
                m_field_size = 4;
            }

            init_fields();
            reset();
        }

        public void reset()
        {
            {
                // Every slot gets type code 3, the code this file pairs with uint32_value. The
                // slot and the member are both zeroed so that a recycled instance keeps no earlier
                // values.
                ProtoField field = null;
                field = m_field_list[0];
                field.field_type = 3;
                field.uint32_value = 0;
                gambleType = 0;
                field = m_field_list[1];
                field.field_type = 3;
                field.uint32_value = 0;
                addScoreValue = 0;
                field = m_field_list[2];
                field.field_type = 3;
                field.uint32_value = 0;
                newRank = 0;
                field = m_field_list[3];
                field.field_type = 3;
                field.uint32_value = 0;
                nextFreeGambleTimestamp = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025152>("UserProto025152", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = gambleType;
            m_field_list[1].uint32_value = addScoreValue;
            m_field_list[2].uint32_value = newRank;
            m_field_list[3].uint32_value = nextFreeGambleTimestamp;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means any slot the stream does not write reads back as 0 instead of
            // a value left from the instance's last use.
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                this.gambleType = field.uint32_value;
                field = m_field_list[1];
                this.addScoreValue = field.uint32_value;
                field = m_field_list[2];
                this.newRank = field.uint32_value;
                field = m_field_list[3];
                this.nextFreeGambleTimestamp = field.uint32_value;
            }
        }
    }
}
