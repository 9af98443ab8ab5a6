/*
 * Holds a win flag, a new score, a win streak, the streak's extra score and a list of
 * tagItemGainedNoticeData entries, mirrored into m_field_list slots 0 to 4. Serialize copies the
 * public fields into the slots before serialize_stream. Deserialize resets, reads, then copies the
 * values back, moving the decoded list entries into bonusList. Instances are pooled through
 * ProtoFactory, so reset is what clears one between uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class UserProto023014 : ProtoMessage, IDisposable, IObjectInPool
    {
        public bool winFlag;
        public uint newScore;

        public uint winStreak;

        public uint streakExtraScore;

        public List<tagItemGainedNoticeData> bonusList = new List<tagItemGainedNoticeData>();

        public UserProto023014()
            : base()
        {
            m_field_size = 5;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = 0;
            this.winFlag = false;

            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.newScore = 0;

            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.winStreak = 0;

            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.streakExtraScore = 0;

            field = m_field_list[4];
            // Slot 4 holds a list of messages, so besides the type code it records the entry type
            // name.
            field.field_type = 108;
            field.field_type_name = "tagItemGainedNoticeData";

            // Each old entry has Dispose called before the list is cleared; an empty list skips
            // both steps.
            if (null != bonusList && bonusList.Count > 0)
            {
                for (int i = 0; i < bonusList.Count; i++)
                {
                    bonusList[i].Dispose();
                }
                bonusList.Clear();
            }
            if (null == field.object_value)
            {
                field.object_value = bonusList;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto023014", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // true is written as 1 and false as 0; on reading, any nonzero value becomes true.
            m_field_list[0].int32_value = this.winFlag == true ? 1 : 0;
            m_field_list[1].uint32_value = this.newScore;
            m_field_list[2].uint32_value = this.winStreak;
            m_field_list[3].uint32_value = this.streakExtraScore;
            m_field_list[4].object_value = this.bonusList;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;
            IList tmp_list = null;

            field = m_field_list[0];
            this.winFlag = 0 == field.int32_value ? false : true;

            field = m_field_list[1];
            this.newScore = field.uint32_value;

            field = m_field_list[2];
            this.winStreak = field.uint32_value;

            field = m_field_list[3];
            this.streakExtraScore = field.uint32_value;

            field = m_field_list[4];
            // The decoded list is detached from slot 4, its entries are appended to bonusList in
            // order, and it is then cleared. The as cast turns an entry of another type into null.
            // If the slot holds no list, bonusList stays empty as reset left it.
            tmp_list = field.object_value as IList;
            field.object_value = null;
            if (null != tmp_list)
            {
                for (int i = 0; i < tmp_list.Count; ++i)
                {
                    this.bonusList.Add(tmp_list[i] as tagItemGainedNoticeData);
                }
                tmp_list.Clear();
            }


        }
    }
}
