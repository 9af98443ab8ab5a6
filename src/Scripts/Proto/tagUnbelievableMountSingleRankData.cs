/*
 * One ranking entry: plrGuid as a uint64 in slot 0, playerName as a string in slot 1, and
 * playerScore and rankIndex as uint32 values in slots 2 and 3. UserProto025156 keeps a list of
 * these; it Disposes each one back to the pool on reset and adopts the ones produced by
 * unserialize_stream. Serialize copies the four members into the slots before serialize_stream,
 * and Deserialize copies them back after resetting.
 */
namespace Proto
{
    public class tagUnbelievableMountSingleRankData : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong plrGuid;
        public string playerName = string.Empty;
        public uint playerScore;
        public uint rankIndex;

        public tagUnbelievableMountSingleRankData()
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
                ProtoField field = null;
                field = m_field_list[0];
                // plrGuid uses type code 4 and uint64_value, unlike the two uint32 fields, which
                // use code 3.
                field.field_type = 4;
                field.uint64_value = 0;
                plrGuid = 0;
                field = m_field_list[1];
                // Type code 7 marks the string slot. Both the slot and playerName start as
                // string.Empty rather than null, so a name the stream does not set reads as empty.
                field.field_type = 7;
                field.string_value = string.Empty;
                playerName = string.Empty;
                field = m_field_list[2];
                field.field_type = 3;
                field.uint32_value = 0;
                playerScore = 0;
                field = m_field_list[3];
                field.field_type = 3;
                field.uint32_value = 0;
                rankIndex = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagUnbelievableMountSingleRankData>("tagUnbelievableMountSingleRankData", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = plrGuid;
            m_field_list[1].string_value = playerName;
            m_field_list[2].uint32_value = playerScore;
            m_field_list[3].uint32_value = rankIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                this.plrGuid = field.uint64_value;
                field = m_field_list[1];
                // playerName takes whatever string the slot holds after unserialize_stream, in
                // place of the empty default that reset set.
                this.playerName = field.string_value;
                field = m_field_list[2];
                this.playerScore = field.uint32_value;
                field = m_field_list[3];
                this.rankIndex = field.uint32_value;
            }
        }
    }
}
