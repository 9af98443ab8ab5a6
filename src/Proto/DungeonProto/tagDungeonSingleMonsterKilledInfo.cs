/*
 * Holds one monster's id, its kill target and its current kill count in three unsigned 32-bit
 * slots. It is the element type of the curMonsterKilledDatas list in
 * tagWaveTimesDungeonMonsterKilledInfo. Serialize copies the three fields into slots 0 to 2 before
 * writing, and Deserialize resets all three to zero, reads the stream and copies them back.
 * Dispose returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	// serverreply:单个怪物的杀怪数据
	public class tagDungeonSingleMonsterKilledInfo: ProtoMessage, IDisposable, IObjectInPool
    {
		
		// serverreply:当前杀死的怪物个体的proto的id
		public UInt32 monsterProtoID;
		
		// serverreply:当前击杀该ID的怪物个体的目标数量
		public UInt32 killTargetCount;
		
		// serverreply:当前击杀该ID的怪物个体的数量
		public UInt32 curKilledCount;
        
		public tagDungeonSingleMonsterKilledInfo()
        {
            // With three slots, reset, Serialize and Deserialize each touch indices 0, 1 and 2 and
            // nothing beyond.
            m_field_size = 3;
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

			_field = m_field_list[2];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            curKilledCount = 0;            
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagDungeonSingleMonsterKilledInfo>("tagDungeonSingleMonsterKilledInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = monsterProtoID;
			m_field_list[1].uint32_value = killTargetCount;
			m_field_list[2].uint32_value = curKilledCount;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
            monsterProtoID = _field.uint32_value;
            _field = m_field_list[1];
            killTargetCount = _field.uint32_value;
            _field = m_field_list[2];
            // Nothing here ties curKilledCount to killTargetCount, so a count above the target is
            // kept as received.
            curKilledCount = _field.uint32_value;
        }
    }
}
