/*
 * Carries a flag and an unsigned id as a pooled protocol message with two slots; the flag is
 * stored as 1 or 0 in the slot's int32_value. reset zeroes both. Serialize copies them into the
 * slots before writing. Deserialize resets, reads and copies them back.
 */
using System;

namespace Proto
{
    public class UserProto027014 : ProtoMessage, IDisposable, IObjectInPool
    {
        public bool gotNewServerXianmengZhengbaBonus;

        public uint newServerXianMengZhengbaBonusId;

        public UserProto027014()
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
            field_temp.field_type = 10;
            field_temp.int32_value = 0;
            gotNewServerXianmengZhengbaBonus = false;

            field_temp = m_field_list[1];
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            newServerXianMengZhengbaBonusId = 0;
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto027014>("UserProto027014", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The bool is stored in the signed slot, 1 for true and 0 for false.
            m_field_list[0].int32_value = gotNewServerXianmengZhengbaBonus ? 1 : 0;
            m_field_list[1].uint32_value = newServerXianMengZhengbaBonusId;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            // A stored 0 gives false, while 1 or 2 both give true.
            gotNewServerXianmengZhengbaBonus = (field_temp.int32_value == 0) ? false : true;
            field_temp = m_field_list[1];
            newServerXianMengZhengbaBonusId = field_temp.uint32_value;
        }
    }
}
