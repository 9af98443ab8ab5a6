/*
 * Carries two unsigned 32-bit config ids through the slot list that ProtoMessage works with.
 * Serialize copies entrustDungeonType and entrustDungeonSubType into slots 0 and 1 and then calls
 * serialize_stream. Deserialize zeroes both with reset, lets unserialize_stream fill the slots,
 * then copies them back. Dispose hands the instance back to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    // clientrequest:进入好友组队随机地图
    public class UserProto010007: ProtoMessage, IDisposable, IObjectInPool
    {
        // 需要发送地图的主BOSS配置id
        public UInt32 entrustDungeonType;
        // 需要发送地图的子BOSS配置id
        public UInt32 entrustDungeonSubType;

		public UserProto010007()
        {
            // The slot count is set before init_fields, and reset then indexes slots 0 and 1, so
            // these three calls must stay in this order.
            m_field_size = 2;
            init_fields();
			reset();
        }

        public void reset()
        {
            ProtoField _field;

			_field = m_field_list[0];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            entrustDungeonType = 0;            

			_field = m_field_list[1];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            entrustDungeonSubType = 0;            
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010007>("UserProto010007", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = entrustDungeonType;
			m_field_list[1].uint32_value = entrustDungeonSubType;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
            entrustDungeonType = _field.uint32_value;
            _field = m_field_list[1];
            entrustDungeonSubType = _field.uint32_value;
        }
    }
}
