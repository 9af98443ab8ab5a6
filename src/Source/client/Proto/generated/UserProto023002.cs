/*
 * Holds eleven values (season end time, season and total battle counts, scores, win counts, a
 * rank, a grade bonus flag and a list of today's bonus records) and moves them between its public
 * fields and the base class's m_field_list slots 0 to 10. Serialize copies the fields into the
 * slots and then calls serialize_stream. Deserialize calls reset, then unserialize_stream, then
 * copies the slots back into the fields. Instances are pooled through ProtoFactory, so reset is
 * what returns every slot and field to zero, false or an empty list between uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class UserProto023002 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint seasonEndTime;
        public uint seasonBattleCount;
        public uint curScore;
        public uint yestodayScore;
        public bool todayGotGradeBonusFlag;
        public uint todayBattleCount;

        public List<uint> todayBonusRecords = new List<uint>();

        public uint totalBattleCount;

        public uint totalWinCount;

        public uint streakWinCount;

        public uint curPlayerRankInSelfServer;

        public UserProto023002()
            : base()
        {
            // Set before init_fields because reset then indexes m_field_list up to [10]; this
            // count, reset, Serialize and Deserialize must change together.
            m_field_size = 11;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.seasonEndTime = 0;

            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.seasonBattleCount = 0;

            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.curScore = 0;

            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.yestodayScore = 0;

            field = m_field_list[4];
            field.field_type = 10;
            field.int32_value = 0;
            this.todayGotGradeBonusFlag = false;

            field = m_field_list[5];
            field.field_type = 3;
            field.uint32_value = 0;
            this.todayBattleCount = 0;

            // Slot 6 carries the list object itself. todayBonusRecords is cleared first. An empty
            // slot is then pointed at that list; otherwise the list the slot still holds is
            // cleared as well, so no old records survive a reset.
            field = m_field_list[6];
            field.field_type = 103;
            todayBonusRecords.Clear();
            if (null == field.object_value)
            {
                field.object_value = todayBonusRecords;
            }
            else
            {
                (field.object_value as IList).Clear();
            }

            field = m_field_list[7];
            field.field_type = 3;
            field.uint32_value = 0;
            this.totalBattleCount = 0;

            field = m_field_list[8];
            field.field_type = 3;
            field.uint32_value = 0;
            this.totalWinCount = 0;

            field = m_field_list[9];
            field.field_type = 3;
            field.uint32_value = 0;
            this.streakWinCount = 0;

            field = m_field_list[10];
            field.field_type = 3;
            field.uint32_value = 0;
            this.curPlayerRankInSelfServer = 0;
        }

        /// <summary>
        /// Hands the instance back to the factory under its class name; it does not clear fields
        /// itself, since reset runs on construction and at the start of Deserialize.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto023002", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.seasonEndTime;
            m_field_list[1].uint32_value = this.seasonBattleCount;
            m_field_list[2].uint32_value = this.curScore;
            m_field_list[3].uint32_value = this.yestodayScore;
            // true is sent as 1 and false as 0; Deserialize reads any nonzero value, for example
            // 2, back as true.
            m_field_list[4].int32_value = this.todayGotGradeBonusFlag == true ? 1 : 0;
            m_field_list[5].uint32_value = this.todayBattleCount;
            // The slot receives the current list object by reference, not a copy.
            m_field_list[6].object_value = this.todayBonusRecords;
            m_field_list[7].uint32_value = this.totalBattleCount;
            m_field_list[8].uint32_value = this.totalWinCount;
            m_field_list[9].uint32_value = this.streakWinCount;
            m_field_list[10].uint32_value = this.curPlayerRankInSelfServer;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means any slot the stream leaves untouched reads as zero, false or
            // empty instead of a value from an earlier message in this pooled instance.
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;
            field = m_field_list[0];
            this.seasonEndTime = field.uint32_value;

            field = m_field_list[1];
            this.seasonBattleCount = field.uint32_value;

            field = m_field_list[2];
            this.curScore = field.uint32_value;

            field = m_field_list[3];
            this.yestodayScore = field.uint32_value;

            field = m_field_list[4];
            this.todayGotGradeBonusFlag = 0 == field.int32_value ? false : true;

            field = m_field_list[5];
            this.todayBattleCount = field.uint32_value;

            field = m_field_list[6];
            // The list found in slot 6 becomes todayBonusRecords and the slot is set to null, so
            // the next reset finds it empty and links it back to this same list.
            this.todayBonusRecords = field.object_value as List<uint>;
            field.object_value = null;

            field = m_field_list[7];
            this.totalBattleCount = field.uint32_value;

            field = m_field_list[8];
            this.totalWinCount = field.uint32_value;

            field = m_field_list[9];
            this.streakWinCount = field.uint32_value;

            field = m_field_list[10];
            this.curPlayerRankInSelfServer = field.uint32_value;


        }
    }
}
