/*
 * Combines one nested wave record with two lists of tagSingleItemInfo in three slots. Both lists
 * share the element type name and are handled the same way, but they are kept apart only by slot
 * indices 1 and 2. Swapping those indices in one method would exchange matched and non-matched
 * items. reset resets or creates the nested record and disposes and clears both lists. Deserialize
 * replaces the nested record with the decoded one and moves each slot's entries into its field.
 * UserProto010014 holds an instance of this type.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	// serverreply:情侣组队副本杀怪目标以及奖励物品数据
	public class tagTeamCoupleDungeonKilledTargets: ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>
		/// The field starts with a factory instance, so the constructor's reset resets it instead
		/// of creating another.
		/// </summary>
		public tagWaveTimesDungeonMonsterKilledInfo waveMonsterTargets = ProtoFactory.Instance().create_instance("tagWaveTimesDungeonMonsterKilledInfo") as tagWaveTimesDungeonMonsterKilledInfo;
		public List<tagSingleItemInfo> matchedBonusItemIDs = new List<tagSingleItemInfo>();
		public List<tagSingleItemInfo> nonMatchedBonusItemIDs = new List<tagSingleItemInfo>();
        
		public tagTeamCoupleDungeonKilledTargets()
        {
            m_field_size = 3;
            init_fields();
			reset();
        }

        public void reset()
        {
            ProtoField _field;

			_field = m_field_list[0];
            _field.field_type = 8;
            _field.field_type_name = "tagWaveTimesDungeonMonsterKilledInfo";
			// A null here follows a Deserialize whose slot 0 held no
			// tagWaveTimesDungeonMonsterKilledInfo, and reset then asks the factory for a new one.
			if (null != waveMonsterTargets)
            {
                waveMonsterTargets.reset();
            }
            else
            {
                waveMonsterTargets = ProtoFactory.Instance().create_instance("tagWaveTimesDungeonMonsterKilledInfo") as tagWaveTimesDungeonMonsterKilledInfo;
            }
            _field.object_value = waveMonsterTargets;

			_field = m_field_list[1];
            _field.field_type = 108;
            _field.field_type_name = "tagSingleItemInfo";
			// The elements are disposed back to the pool before the list is cleared, and the
			// second list below is treated the same way.
			if (null != matchedBonusItemIDs && matchedBonusItemIDs.Count > 0)
			{
				tagSingleItemInfo element;
				for (int i = 0; i < matchedBonusItemIDs.Count; i++) 
				{
					element = matchedBonusItemIDs[i];
					element.Dispose();
				}
				matchedBonusItemIDs.Clear();
			}
			if (null == _field.object_value) 
			{
			    _field.object_value = matchedBonusItemIDs;
			}
			else 
			{
                (_field.object_value as IList).Clear();
			}

			_field = m_field_list[2];
            _field.field_type = 108;
            _field.field_type_name = "tagSingleItemInfo";
			if (null != nonMatchedBonusItemIDs && nonMatchedBonusItemIDs.Count > 0)
			{
				tagSingleItemInfo element;
				for (int i = 0; i < nonMatchedBonusItemIDs.Count; i++) 
				{
					element = nonMatchedBonusItemIDs[i];
					element.Dispose();
				}
				nonMatchedBonusItemIDs.Clear();
			}
			if (null == _field.object_value) 
			{
			    _field.object_value = nonMatchedBonusItemIDs;
			}
			else 
			{
                (_field.object_value as IList).Clear();
			}
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagTeamCoupleDungeonKilledTargets>("tagTeamCoupleDungeonKilledTargets", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = waveMonsterTargets;
			m_field_list[1].object_value = matchedBonusItemIDs;
			m_field_list[2].object_value = nonMatchedBonusItemIDs;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);


            ProtoField _field = null;
            IList _value_list = null;

            _field = m_field_list[0];
            // The reset instance goes back to the pool and the decoded one takes its place. The
            // slot is then nulled so it no longer points at that object.
            if (null != waveMonsterTargets)
            {
                waveMonsterTargets.Dispose();
            }
            waveMonsterTargets = _field.object_value as tagWaveTimesDungeonMonsterKilledInfo;
            _field.object_value = null;
            _field = m_field_list[1];
            _value_list = _field.object_value as IList;
            // Each slot list is detached, and it is cleared after its entries are appended. For
            // example, two decoded items in slot 1 end up as two entries in matchedBonusItemIDs
            // and none in the slot.
            _field.object_value = null;
            if (null != _value_list)
            {
                for (int i = 0; i < _value_list.Count; i++)
				{
				    matchedBonusItemIDs.Add(_value_list[i] as tagSingleItemInfo);
				}
				_value_list.Clear();
            }

            _field = m_field_list[2];
            _value_list = _field.object_value as IList;
            _field.object_value = null;
            if (null != _value_list)
            {
                for (int i = 0; i < _value_list.Count; i++)
				{
				    nonMatchedBonusItemIDs.Add(_value_list[i] as tagSingleItemInfo);
				}
				_value_list.Clear();
            }

        }
    }
}
