/*
 * Carries an unsigned type value and a flag as a pooled protocol message with two slots. reset
 * zeroes both. Serialize copies them into the slots before writing, the flag as 1 or 0.
 * Deserialize resets, reads and copies them back, reading any nonzero stored value as true.
 */
using System;

namespace Proto
{
    public class UserProto027020 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint getActivityBonusType;

        public bool getActivityBonusFlag;

        public UserProto027020()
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
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            getActivityBonusType = 0;

            field_temp = m_field_list[1];
            field_temp.field_type = 10;
            field_temp.int32_value = 0;
            getActivityBonusFlag = false;
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto027020>("UserProto027020", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = getActivityBonusType;
            m_field_list[1].int32_value = getActivityBonusFlag ? 1 : 0;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first keeps a value from this object's previous use out of any slot the
            // read leaves unwritten.
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            getActivityBonusType = field_temp.uint32_value;
            field_temp = m_field_list[1];
            getActivityBonusFlag = (field_temp.int32_value == 0) ? false : true;
        }
    }
}
