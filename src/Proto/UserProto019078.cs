/*
 * Defines a pooled message carrying a question id, a player name, a guild score and a guild rank,
 * mirrored between public fields and four m_field_list slots. The slot order differs from the
 * declaration order: slot 1 holds guildScore and slot 2 holds playerName. reset, Serialize and
 * Deserialize all use that same slot order, so any change must be made to all three together.
 */
using System;

namespace Proto
{
    public class UserProto019078 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint questionId;

        public string playerName = string.Empty;

        public uint guildScore;

        public uint guildRank;

        public UserProto019078()
        {
            m_field_size = 4uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            questionId = 0u;
            // Slot 1 is the score, not the name, even though playerName is declared second.
            protoField = m_field_list[1];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            guildScore = 0u;
            protoField = m_field_list[2];
            protoField.field_type = 7uL;
            protoField.string_value = string.Empty;
            playerName = string.Empty;
            protoField = m_field_list[3];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            guildRank = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019078>("UserProto019078", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = questionId;
            m_field_list[1].uint32_value = guildScore;
            m_field_list[2].string_value = playerName;
            m_field_list[3].uint32_value = guildRank;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            questionId = protoField.uint32_value;
            protoField = m_field_list[1];
            guildScore = protoField.uint32_value;
            protoField = m_field_list[2];
            // Reading slot 2 as a string matches the string slot set up in reset. Moving
            // playerName to another slot means changing reset, Serialize and this method together.
            playerName = protoField.string_value;
            protoField = m_field_list[3];
            guildRank = protoField.uint32_value;
        }
    }
}
