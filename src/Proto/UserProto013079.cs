/*
 * Carries an item ID and a count as two uint32 slots. Serialize copies both fields into slots 0
 * and 1 and then calls the base writer. Deserialize resets both, lets the base reader fill them,
 * and copies them back by the same indexes. Dispose returns the instance to the ProtoFactory pool.
 */
using System ;
namespace Proto
{
    public class UserProto013079 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint      exchangeItemId; // 定制物品ID
        public uint      exchangeCounts; // 需兑换的数量
        public UserProto013079()
        {
            // reset indexes slots 0 and 1 right after init_fields, so the size must be at least 2.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            exchangeItemId      = 0;

            _field              = m_field_list[1];
            _field.field_type   = ProtoDefine.PROPERTYTYPE_UINT32;
            _field.uint32_value = 0;
            exchangeCounts      = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013079>("UserProto013079", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Deserialize reads the same indexes, so the item ID must stay in slot 0 and the count
            // in slot 1 on both sides.
            m_field_list[0].uint32_value = exchangeItemId;
            m_field_list[1].uint32_value = exchangeCounts;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            this.exchangeItemId = _field.uint32_value;

            _field = m_field_list[1];
            this.exchangeCounts = _field.uint32_value;

        }
    }
}
