/*
 * Carries one uint32 time value in slot 0, with a range of 0 to 4294967295. Serialize copies it
 * into the slot before the base writer runs. Deserialize resets, reads, and copies it back.
 * Dispose recycles the instance through ProtoFactory.
 */
using System ;
namespace Proto
{
    public class UserProto013082 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint      lastRecruitTime; // 上一次刷新时间
        public UserProto013082()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            lastRecruitTime     = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013082>("UserProto013082", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = lastRecruitTime;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The reset zeroes the slot first, so stale values from a pooled instance cannot leak
            // into the result.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            this.lastRecruitTime = _field.uint32_value;

        }
    }
}
