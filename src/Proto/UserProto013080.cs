/*
 * Carries a single uint32 item ID in slot 0. Serialize copies the field into the slot before the
 * base writer runs. Deserialize resets the slot to 0, runs the base reader, and copies the slot
 * back. Dispose returns the instance to the ProtoFactory pool.
 */
using System ;
namespace Proto
{
    public class UserProto013080 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint      exchangeItemId; // 定制物品ID
        public UserProto013080()
        {
            // One slot matches the one index that reset and the stream methods use.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            exchangeItemId      = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013080>("UserProto013080", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = exchangeItemId;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Because of the reset, the ID reads as 0 if the reader leaves the slot unset.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            this.exchangeItemId = _field.uint32_value;

        }
    }
}
