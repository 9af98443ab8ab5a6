/*
 * Carries wave progress counters for one dungeon kind in six slots. These hold four unsigned
 * 32-bit counters, a 64-bit experience total and a flag stored as int32. With no lists or nested
 * messages, reset just zeroes each slot and field, Serialize copies the fields into the slots
 * before writing, and Deserialize resets, reads and copies them back. UserProto010014 holds one
 * instance and swaps it on each decode.
 */
using System;

namespace Proto
{
	// serverreply:净魔大陆副本波次信息
	public class tagJMDLDungeonMonsterKilledInfo: ProtoMessage, IDisposable, IObjectInPool
    {
		
		// serverreply:最大波数
		public UInt32 maxWave;
		
		// serverreply:当前波数
		public UInt32 curWave;
		
		// serverreply:当前副本已获得材料量
		public UInt32 totalChips;
		
		// serverreply:当前副本已获取的总经验
		public UInt64 totalGotExpValue;
		
		// serverreply:逃跑的怪物的数量
		public UInt32 escapedMonsterCount;
		
		// serverreply:当前轮次Boss是否已召唤的标志
		public bool bossSummonedFlagCurRound;
        
		public tagJMDLDungeonMonsterKilledInfo()
        {
            m_field_size = 6;
            init_fields();
			reset();
        }

        public void reset()
        {
            ProtoField _field;

			_field = m_field_list[0];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            maxWave = 0;            

			_field = m_field_list[1];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            curWave = 0;            

			_field = m_field_list[2];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            totalChips = 0;            

			_field = m_field_list[3];
            // Type code 4 is paired with uint64_value. totalGotExpValue is the only 64-bit field
            // here, so its full UInt64 range passes through the slot without narrowing.
            _field.field_type = 4;
            _field.uint64_value = 0;
            totalGotExpValue = 0;

			_field = m_field_list[4];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            escapedMonsterCount = 0;            

			_field = m_field_list[5];
            // The flag lives in int32_value under type code 10, with 0 for false.
            _field.field_type = 10;
            _field.int32_value = 0;
            bossSummonedFlagCurRound = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagJMDLDungeonMonsterKilledInfo>("tagJMDLDungeonMonsterKilledInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = maxWave;
			m_field_list[1].uint32_value = curWave;
			m_field_list[2].uint32_value = totalChips;
			m_field_list[3].uint64_value = totalGotExpValue;
			m_field_list[4].uint32_value = escapedMonsterCount;
			m_field_list[5].int32_value = bossSummonedFlagCurRound ? 1 : 0;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
            maxWave = _field.uint32_value;
            _field = m_field_list[1];
            curWave = _field.uint32_value;
            _field = m_field_list[2];
            totalChips = _field.uint32_value;
            _field = m_field_list[3];
            // The value is read back from uint64_value, not uint32_value, so totals above
            // 4294967295 stay intact.
            totalGotExpValue = _field.uint64_value;
            _field = m_field_list[4];
            escapedMonsterCount = _field.uint32_value;
            _field = m_field_list[5];
            // Any nonzero value, such as 1 or 255, reads back as true.
            bossSummonedFlagCurRound = _field.int32_value == 0 ? false : true;
        }
    }
}
