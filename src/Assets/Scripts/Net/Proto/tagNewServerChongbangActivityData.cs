/*
 * Holds five unsigned integers for one activity entry as a pooled protocol message. Each public
 * field is paired with the slot of the same position: activityType is 0, balanceRanking is 1, and
 * the three remaining values are 2 to 4. The constructor sizes and initialises five slots and
 * calls reset, which zeroes slots and fields together. Serialize copies the fields into the slots
 * and then writes; Deserialize resets, reads into the slots and copies them out in the same order.
 * Adding or reordering a value means changing m_field_size and all three other methods together.
 */
using System;

namespace Proto
{
    //冲榜活动数据
    public class tagNewServerChongbangActivityData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint activityType;

        public uint balanceRanking;

        public uint banlanceRechagreCash;

        public uint banlanceJewelInlayLevel;

        public uint banlanceFightPower;

        public tagNewServerChongbangActivityData()
                : base()
        {
            // Must equal the highest slot index used below plus one, here 4 + 1.
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            activityType = 0;

            field_temp = m_field_list[1];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            balanceRanking = 0;

            field_temp = m_field_list[2];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            banlanceRechagreCash = 0;

            field_temp = m_field_list[3];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            banlanceJewelInlayLevel = 0;

            field_temp = m_field_list[4];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            banlanceFightPower = 0;
        }

        /// <summary>
        /// Returns this object to the factory pool, keyed by its class name.
        /// </summary>
        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagNewServerChongbangActivityData>("tagNewServerChongbangActivityData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = activityType;
            m_field_list[1].uint32_value = balanceRanking;
            // Fields are copied just before writing, so the values written are the public fields
            // as they stand at the time of this call.
            m_field_list[2].uint32_value = banlanceRechagreCash;
            m_field_list[3].uint32_value = banlanceJewelInlayLevel;
            m_field_list[4].uint32_value = banlanceFightPower;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first, so values from this pooled object's earlier use do not survive in
            // a slot the stream leaves unwritten.
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            activityType = field_temp.uint32_value;
            field_temp = m_field_list[1];
            balanceRanking = field_temp.uint32_value;
            field_temp = m_field_list[2];
            banlanceRechagreCash = field_temp.uint32_value;
            field_temp = m_field_list[3];
            banlanceJewelInlayLevel = field_temp.uint32_value;
            field_temp = m_field_list[4];
            banlanceFightPower = field_temp.uint32_value;
        }
    }
}
