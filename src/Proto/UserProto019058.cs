/*
 * Defines a pooled message holding two guild battle score records, one per faction, each with a
 * faction index, guild guid, guild name and current resource score. The records are nested message
 * objects that the outer message keeps in object slots. It reuses them across reset calls and, on
 * Deserialize, swaps in the records the stream produced. Records are created by and returned to
 * ProtoFactory under the type-name string tagGuildBattleScoreData.
 */
using System;

namespace Proto
{
    public class tagGuildBattleScoreData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint guildFactionIndex;

        public ulong guildGuid;

        public string guildName = string.Empty;

        public uint curResScore;

        public tagGuildBattleScoreData()
        {
            m_field_size = 4uL;
            init_fields();
            reset();
        }

        /// <summary>
        /// Resets the four slots in index order (faction index, guid, name, score); Serialize and
        /// Deserialize use the same indexes.
        /// </summary>
        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            guildFactionIndex = 0u;
            protoField = m_field_list[1];
            protoField.field_type = 4uL;
            protoField.uint64_value = 0uL;
            guildGuid = 0uL;
            protoField = m_field_list[2];
            protoField.field_type = 7uL;
            protoField.string_value = string.Empty;
            guildName = string.Empty;
            protoField = m_field_list[3];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            curResScore = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagGuildBattleScoreData>("tagGuildBattleScoreData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = guildFactionIndex;
            m_field_list[1].uint64_value = guildGuid;
            m_field_list[2].string_value = guildName;
            m_field_list[3].uint32_value = curResScore;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            guildFactionIndex = protoField.uint32_value;
            protoField = m_field_list[1];
            guildGuid = protoField.uint64_value;
            protoField = m_field_list[2];
            guildName = protoField.string_value;
            protoField = m_field_list[3];
            curResScore = protoField.uint32_value;
        }
    }

    public class UserProto019058 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Both records are taken from ProtoFactory when the message is built. The as cast leaves a
        /// field null if the factory returns something else, and reset then covers that case by
        /// creating a new record.
        /// </summary>
        public tagGuildBattleScoreData redFactionData = ProtoFactory.Instance().create_instance("tagGuildBattleScoreData") as tagGuildBattleScoreData;

        public tagGuildBattleScoreData blueFactionData = ProtoFactory.Instance().create_instance("tagGuildBattleScoreData") as tagGuildBattleScoreData;

        public UserProto019058()
        {
            m_field_size = 2uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 8uL;
            protoField.field_type_name = "tagGuildBattleScoreData";
            // An existing record is reset in place instead of being replaced. A null one, for
            // example after a Deserialize whose slot held no record, is created fresh from the
            // factory.
            if (redFactionData != null)
            {
                redFactionData.reset();
            }
            else
            {
                redFactionData = ProtoFactory.Instance().create_instance("tagGuildBattleScoreData") as tagGuildBattleScoreData;
            }
            // Binding the slot to the field makes both refer to one record until Deserialize
            // detaches them.
            protoField.object_value = redFactionData;
            protoField = m_field_list[1];
            protoField.field_type = 8uL;
            protoField.field_type_name = "tagGuildBattleScoreData";
            if (blueFactionData != null)
            {
                blueFactionData.reset();
            }
            else
            {
                blueFactionData = ProtoFactory.Instance().create_instance("tagGuildBattleScoreData") as tagGuildBattleScoreData;
            }
            protoField.object_value = blueFactionData;
        }

        public void Dispose()
        {
            // Only this outer message is recycled here. redFactionData and blueFactionData stay
            // attached to it and are reset, not disposed, the next time it is reset.
            ProtoFactory.Instance().recycle_instance<UserProto019058>("UserProto019058", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Re-pointing the slots covers callers who replaced redFactionData or blueFactionData
            // with another record since the last reset.
            m_field_list[0].object_value = redFactionData;
            m_field_list[1].object_value = blueFactionData;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            if (redFactionData != null)
            {
                // The record held before decoding goes back to the pool before the field takes the
                // decoded one, so any outside reference to the old record should be dropped.
                redFactionData.Dispose();
            }
            // The as cast yields null if the slot holds no record of this type; the next reset
            // then creates one.
            redFactionData = (protoField.object_value as tagGuildBattleScoreData);
            // Nulling the slot leaves the decoded record owned only by the field, and reset later
            // rebinds the slot to it.
            protoField.object_value = null;
            protoField = m_field_list[1];
            if (blueFactionData != null)
            {
                blueFactionData.Dispose();
            }
            blueFactionData = (protoField.object_value as tagGuildBattleScoreData);
            protoField.object_value = null;
        }
    }
}
