/*
 * Pairs a monster id with a kill count in two unsigned 32-bit slots and moves them between the
 * public fields and the slots. Serialize copies the fields out and writes, while Deserialize
 * resets both to zero, reads, and copies them back. Dispose returns the object to the ProtoFactory
 * pool under its type name.
 */
using System;

namespace Proto
{
	// serverreply:某怪物个体的杀怪进度
	public class tagCurDungeonMonsterKilledProgress: ProtoMessage, IDisposable, IObjectInPool
    {
		
		// serverreply:当前杀死的怪物个体的proto的id
		public UInt32 monsterProtoID;
		
		// serverreply:当前击杀该ID的怪物个体的数量
		public UInt32 curKilledCount;
        
		public tagCurDungeonMonsterKilledProgress()
        {
            // There are two slots, indexed 0 and 1 in every method below.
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
            curKilledCount = 0;            
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagCurDungeonMonsterKilledProgress>("tagCurDungeonMonsterKilledProgress", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = monsterProtoID;
			m_field_list[1].uint32_value = curKilledCount;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			// Fields left out by the stream keep the zero that reset just set.
			unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
            monsterProtoID = _field.uint32_value;
            _field = m_field_list[1];
            curKilledCount = _field.uint32_value;
        }
    }
}
