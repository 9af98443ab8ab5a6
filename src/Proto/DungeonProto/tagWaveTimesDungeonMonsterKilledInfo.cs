/*
 * Records wave progress as a maximum wave, the current wave and a list of per-monster kill entries
 * of type tagDungeonSingleMonsterKilledInfo, in three slots. UserProto010014 and
 * tagTeamCoupleDungeonKilledTargets each hold an instance, so a reset or swap there reaches this
 * class's reset and Dispose. Serialize points slot 2 at the field's list before writing.
 * Deserialize resets, reads, and moves the decoded entries into curMonsterKilledDatas.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	// serverreply:波次类副本怪物击杀数据
	public class tagWaveTimesDungeonMonsterKilledInfo: ProtoMessage, IDisposable, IObjectInPool
    {
		
		// serverreply:该波次类型的副本最大波数
		public UInt32 maxWave;
		
		// serverreply:当前已击杀怪物波数
		public UInt32 curWave;
		public List<tagDungeonSingleMonsterKilledInfo> curMonsterKilledDatas = new List<tagDungeonSingleMonsterKilledInfo>();
        
		public tagWaveTimesDungeonMonsterKilledInfo()
        {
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
            maxWave = 0;            

			_field = m_field_list[1];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            curWave = 0;            

			_field = m_field_list[2];
            _field.field_type = 108;
            _field.field_type_name = "tagDungeonSingleMonsterKilledInfo";
			// Each pooled element is disposed before the list is cleared. The list object itself
			// is kept, so reset never leaves the field null.
			if (null != curMonsterKilledDatas && curMonsterKilledDatas.Count > 0)
			{
				tagDungeonSingleMonsterKilledInfo element;
				for (int i = 0; i < curMonsterKilledDatas.Count; i++) 
				{
					element = curMonsterKilledDatas[i];
					element.Dispose();
				}
				curMonsterKilledDatas.Clear();
			}
			// The first reset points slot 2 at curMonsterKilledDatas, and after a Deserialize has
			// nulled the slot the next reset does so again. Otherwise the list already in the slot
			// is cleared.
			if (null == _field.object_value) 
			{
			    _field.object_value = curMonsterKilledDatas;
			}
			else 
			{
                (_field.object_value as IList).Clear();
			}
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagWaveTimesDungeonMonsterKilledInfo>("tagWaveTimesDungeonMonsterKilledInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = maxWave;
			m_field_list[1].uint32_value = curWave;
			m_field_list[2].object_value = curMonsterKilledDatas;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);


            ProtoField _field = null;
            IList _value_list = null;

            _field = m_field_list[0];
            maxWave = _field.uint32_value;
            _field = m_field_list[1];
            curWave = _field.uint32_value;
            _field = m_field_list[2];
            _value_list = _field.object_value as IList;
            _field.object_value = null;
            if (null != _value_list)
            {
                for (int i = 0; i < _value_list.Count; i++)
				{
				    curMonsterKilledDatas.Add(_value_list[i] as tagDungeonSingleMonsterKilledInfo);
				}
				// Clearing the slot's list drops only its references, and the entries now belong
				// to curMonsterKilledDatas.
				_value_list.Clear();
            }

        }
    }
}
