/*
 * Carries one flag in a byte-typed slot, kept as int32 0 or 1. Serialize pushes the flag into slot
 * 0 before the base writer runs. Deserialize clears state, lets the base reader fill the slot, and
 * converts it back. Dispose recycles the instance through ProtoFactory under its class name.
 */
using System ;
namespace Proto
{
    public class UserProto013078 : ProtoMessage, IDisposable, IObjectInPool
    {
        public bool      getGuildDailyPayBonusFlag; // 是否领取完毕

        public UserProto013078()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type  = ProtoDefine.PROPERTYTYPE_BYTE;
            _field.int32_value = 0;
            
            getGuildDailyPayBonusFlag = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013078>("UserProto013078", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The bool becomes 1 or 0 in the int32 field of a byte-typed slot.
            m_field_list[0].int32_value = getGuildDailyPayBonusFlag ? 1 : 0;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first sets the slot to 0, so the flag reads false if the reader leaves the
            // slot untouched.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            // Nonzero means true; for example, 1 or 255 both give true.
            this.getGuildDailyPayBonusFlag = _field.int32_value==0?false:true;
        }
    }
}
