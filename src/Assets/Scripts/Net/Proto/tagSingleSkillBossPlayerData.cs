/*
 * Holds a 64-bit player id and a flag as a pooled protocol message with two slots. The flag
 * travels in the slot's int32_value. Instances are the elements of the list in
 * tagFirstSkillBossSingleBossData, whose reset disposes them back to the pool.
 */
using System;

namespace Proto
{
    public class tagSingleSkillBossPlayerData : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong playerGuid;

        public bool getBonusFlag;

        public tagSingleSkillBossPlayerData()
                : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            field_temp.field_type = 4;
            field_temp.uint64_value = 0;
            playerGuid = 0;

            field_temp = m_field_list[1];
            field_temp.field_type = 10;
            field_temp.int32_value = 0;
            getBonusFlag = false;
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleSkillBossPlayerData>("tagSingleSkillBossPlayerData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = playerGuid;
            // true is written as 1 and false as 0.
            m_field_list[1].int32_value = getBonusFlag ? 1 : 0;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            playerGuid = field_temp.uint64_value;
            field_temp = m_field_list[1];
            // Any nonzero value reads as true: a stored 5 or -1 gives true, and only 0 gives
            // false.
            getBonusFlag = (field_temp.int32_value == 0) ? false : true;
        }
    }
}
