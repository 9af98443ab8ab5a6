/*
 * Holds one rank list row as a pooled protocol message with four paired slots: an unsigned rank, a
 * name string, a signed level and an unsigned value. reset sets each slot's type code and its zero
 * or empty value, together with the matching field. Serialize pushes the fields into the slots
 * before writing. Deserialize resets, reads, then pulls the values back out.
 */
using System;

namespace Proto
{
    public class tagNewServerTempRankListData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint ranking;

        public string playerName;

        public int playerVipLevel;

        public uint rankData;

        public tagNewServerTempRankListData()
                : base()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            ranking = 0;

            field_temp = m_field_list[1];
            field_temp.field_type = 7;
            // Empty string rather than null, in both the slot and the field.
            field_temp.string_value = string.Empty;
            playerName = string.Empty;

            field_temp = m_field_list[2];
            // This slot uses the signed int32_value storage with its own type code, unlike the
            // unsigned slots around it. Serialize and Deserialize must use int32_value for index 2
            // to match.
            field_temp.field_type = 1;
            field_temp.int32_value = 0;
            playerVipLevel = 0;

            field_temp = m_field_list[3];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            rankData = 0;
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagNewServerTempRankListData>("tagNewServerTempRankListData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = ranking;
            m_field_list[1].string_value = playerName;
            m_field_list[2].int32_value = playerVipLevel;
            m_field_list[3].uint32_value = rankData;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            // The slots are filled by the read that follows the reset, so the copies below see
            // either read values or the reset defaults.
            this.unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            ranking = field_temp.uint32_value;
            field_temp = m_field_list[1];
            playerName = field_temp.string_value;
            field_temp = m_field_list[2];
            playerVipLevel = field_temp.int32_value;
            field_temp = m_field_list[3];
            rankData = field_temp.uint32_value;
        }
    }
}
