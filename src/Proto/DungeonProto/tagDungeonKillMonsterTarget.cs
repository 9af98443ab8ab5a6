/*
 * Stores a kill target as a monster config id and a required count in two unsigned 32-bit slots.
 * It is the element type of a pooled list in UserProto010014, whose reset disposes each element
 * and so returns it to the ProtoFactory pool. Serialize and Deserialize copy between the public
 * fields and slots 0 and 1.
 */
using System;

namespace Proto
{
	// serverreply:某个副本的杀怪目标
	public class tagDungeonKillMonsterTarget: ProtoMessage, IDisposable, IObjectInPool
    {
		
		// serverreply:杀怪目标（杀怪任务领取的怪物配置id）
		public UInt32 monsterProtoID;
		
		// serverreply:杀怪目标数量
		public UInt32 killTargetCount;
        
		public tagDungeonKillMonsterTarget()
        {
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
            monsterProtoID = 0;            

			_field = m_field_list[1];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            killTargetCount = 0;            
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagDungeonKillMonsterTarget>("tagDungeonKillMonsterTarget", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = monsterProtoID;
			m_field_list[1].uint32_value = killTargetCount;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
            // Both values come from the slots after reset zeroed them, so an absent value reads as
            // 0.
            monsterProtoID = _field.uint32_value;
            _field = m_field_list[1];
            killTargetCount = _field.uint32_value;
        }
    }
}
