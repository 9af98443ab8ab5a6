/*
 * Twelve slots describe dungeon kill progress. They hold plain unsigned counters and timestamps,
 * one string, the killMonsterTargets list, and three nested pooled messages for wave, JMDL and
 * couple-team data. Each field has a fixed slot index, and reset, Serialize and Deserialize must
 * all use the same index for it. reset zeroes the scalars, empties the string, disposes list
 * elements, and resets or recreates the nested objects. Deserialize then replaces each nested
 * object with the one the stream produced, disposing the old one first.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	// serverreply:当前所进入副本的杀怪进度
	public class UserProto010014: ProtoMessage, IDisposable, IObjectInPool
    {
		
		// serverreply:副本的配置ID
		public UInt32 dungeonID;
		
		// serverreply:持续时间
		public UInt32 durationTime;
		
		// serverreply:副本开启时间戳
		public UInt32 dungeonStartTimestamp;
		
		// serverreply:每个怪物的击杀信息
		public List<tagDungeonKillMonsterTarget> killMonsterTargets = new List<tagDungeonKillMonsterTarget>();
		
		// serverreply:第一个通关的玩家名
		public string firstPassedPlayerName = string.Empty;
		
		// serverreply:通关玩家数量
		public UInt32 totalPassedPlayerCount;
		/// <summary>
		/// Like the other two nested fields, this one starts with a factory instance, so the
		/// constructor's reset only clears it. Its slot 6 uses type code 8 with the type name
		/// stored beside the code.
		/// </summary>
		public tagWaveTimesDungeonMonsterKilledInfo waveDungeonKillMonsterTargets = ProtoFactory.Instance().create_instance("tagWaveTimesDungeonMonsterKilledInfo") as tagWaveTimesDungeonMonsterKilledInfo;
		
		// serverreply:副本进度激活的ID
		public UInt32 activeFazeID;
		
		// serverreply:顶级圣者(仙剑破魔殿)当前分数
		public UInt32 scoreDungeonTargetScore;
		
		// serverreply:圣级魔者(迷雾仙府)剩余击杀怪物数需求
		public UInt32 mzxfDungeonTargetKillCount;
		
		// serverreply:净魔大陆副本波次信息
		public tagJMDLDungeonMonsterKilledInfo jmdlDungeonTargetDatas = ProtoFactory.Instance().create_instance("tagJMDLDungeonMonsterKilledInfo") as tagJMDLDungeonMonsterKilledInfo;
		
		// serverreply:情侣组队副本杀怪目标以及奖励物品数据
		public tagTeamCoupleDungeonKilledTargets teaCoupleDungeonTargetDatas = ProtoFactory.Instance().create_instance("tagTeamCoupleDungeonKilledTargets") as tagTeamCoupleDungeonKilledTargets;
        
		public UserProto010014()
        {
            // Twelve matches slot indices 0 through 11 used below. A new field needs this count
            // raised and the next index used alike in reset, Serialize and Deserialize.
            m_field_size = 12;
            init_fields();
			reset();
        }

        public void reset()
        {
            ProtoField _field;

			_field = m_field_list[0];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            dungeonID = 0;            

			_field = m_field_list[1];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            durationTime = 0;            

			_field = m_field_list[2];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            dungeonStartTimestamp = 0;            

			_field = m_field_list[3];
            _field.field_type = 108;
            _field.field_type_name = "tagDungeonKillMonsterTarget";
			// The elements are pooled, so each is disposed before the list is cleared. The list
			// object itself is kept and reused.
			if (null != killMonsterTargets && killMonsterTargets.Count > 0)
			{
				tagDungeonKillMonsterTarget element;
				for (int i = 0; i < killMonsterTargets.Count; i++) 
				{
					element = killMonsterTargets[i];
					element.Dispose();
				}
				killMonsterTargets.Clear();
			}
			if (null == _field.object_value) 
			{
			    _field.object_value = killMonsterTargets;
			}
			else 
			{
                (_field.object_value as IList).Clear();
			}

			_field = m_field_list[4];
            // Type code 7 is paired with string_value. The empty string, not null, is the reset
            // value for both the slot and the field.
            _field.field_type = 7;            
            _field.string_value = string.Empty;
            firstPassedPlayerName = string.Empty;            

			_field = m_field_list[5];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            totalPassedPlayerCount = 0;            

			_field = m_field_list[6];
            _field.field_type = 8;
            _field.field_type_name = "tagWaveTimesDungeonMonsterKilledInfo";
			// Resetting in place keeps the same pooled object. A new instance is requested only
			// when an earlier Deserialize left the field null because slot 6 held nothing of this
			// type.
			if (null != waveDungeonKillMonsterTargets)
            {
                waveDungeonKillMonsterTargets.reset();
            }
            else
            {
                waveDungeonKillMonsterTargets = ProtoFactory.Instance().create_instance("tagWaveTimesDungeonMonsterKilledInfo") as tagWaveTimesDungeonMonsterKilledInfo;
            }
            _field.object_value = waveDungeonKillMonsterTargets;

			_field = m_field_list[7];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            activeFazeID = 0;            

			_field = m_field_list[8];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            scoreDungeonTargetScore = 0;            

			_field = m_field_list[9];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            mzxfDungeonTargetKillCount = 0;            

			_field = m_field_list[10];
            _field.field_type = 8;
            _field.field_type_name = "tagJMDLDungeonMonsterKilledInfo";
			if (null != jmdlDungeonTargetDatas)
            {
                jmdlDungeonTargetDatas.reset();
            }
            else
            {
                jmdlDungeonTargetDatas = ProtoFactory.Instance().create_instance("tagJMDLDungeonMonsterKilledInfo") as tagJMDLDungeonMonsterKilledInfo;
            }
            _field.object_value = jmdlDungeonTargetDatas;

			_field = m_field_list[11];
            _field.field_type = 8;
            _field.field_type_name = "tagTeamCoupleDungeonKilledTargets";
			if (null != teaCoupleDungeonTargetDatas)
            {
                teaCoupleDungeonTargetDatas.reset();
            }
            else
            {
                teaCoupleDungeonTargetDatas = ProtoFactory.Instance().create_instance("tagTeamCoupleDungeonKilledTargets") as tagTeamCoupleDungeonKilledTargets;
            }
            _field.object_value = teaCoupleDungeonTargetDatas;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010014>("UserProto010014", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// The slots are only refreshed here, so edits to the public fields reach the stream
			// only through this copy.
			m_field_list[0].uint32_value = dungeonID;
			m_field_list[1].uint32_value = durationTime;
			m_field_list[2].uint32_value = dungeonStartTimestamp;
			m_field_list[3].object_value = killMonsterTargets;
			m_field_list[4].string_value = firstPassedPlayerName;
			m_field_list[5].uint32_value = totalPassedPlayerCount;
			m_field_list[6].object_value = waveDungeonKillMonsterTargets;
			m_field_list[7].uint32_value = activeFazeID;
			m_field_list[8].uint32_value = scoreDungeonTargetScore;
			m_field_list[9].uint32_value = mzxfDungeonTargetKillCount;
			m_field_list[10].object_value = jmdlDungeonTargetDatas;
			m_field_list[11].object_value = teaCoupleDungeonTargetDatas;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			// unserialize_stream runs after reset, so every slot the stream leaves untouched reads
			// as its reset default in the copies below.
			unserialize_stream(stream);


            ProtoField _field = null;
            IList _value_list = null;

            _field = m_field_list[0];
            dungeonID = _field.uint32_value;
            _field = m_field_list[1];
            durationTime = _field.uint32_value;
            _field = m_field_list[2];
            dungeonStartTimestamp = _field.uint32_value;
            _field = m_field_list[3];
            _value_list = _field.object_value as IList;
            // Detaching the slot first means the decoded entries live only in killMonsterTargets
            // once the slot's list is cleared. An entry of another type is added as null by the as
            // cast.
            _field.object_value = null;
            if (null != _value_list)
            {
                for (int i = 0; i < _value_list.Count; i++)
				{
				    killMonsterTargets.Add(_value_list[i] as tagDungeonKillMonsterTarget);
				}
				_value_list.Clear();
            }

            _field = m_field_list[4];
            firstPassedPlayerName = _field.string_value;
            _field = m_field_list[5];
            totalPassedPlayerCount = _field.uint32_value;
            _field = m_field_list[6];
            // The reset instance goes back to the pool and the decoded one from slot 6 takes its
            // place. The slot is then nulled so it no longer points at the object the field now
            // holds.
            if (null != waveDungeonKillMonsterTargets)
            {
                waveDungeonKillMonsterTargets.Dispose();
            }
            waveDungeonKillMonsterTargets = _field.object_value as tagWaveTimesDungeonMonsterKilledInfo;
            _field.object_value = null;
            _field = m_field_list[7];
            activeFazeID = _field.uint32_value;
            _field = m_field_list[8];
            scoreDungeonTargetScore = _field.uint32_value;
            _field = m_field_list[9];
            mzxfDungeonTargetKillCount = _field.uint32_value;
            _field = m_field_list[10];
            // The same swap happens for slot 10. If the slot holds no
            // tagJMDLDungeonMonsterKilledInfo, jmdlDungeonTargetDatas becomes null until the next
            // reset creates one.
            if (null != jmdlDungeonTargetDatas)
            {
                jmdlDungeonTargetDatas.Dispose();
            }
            jmdlDungeonTargetDatas = _field.object_value as tagJMDLDungeonMonsterKilledInfo;
            _field.object_value = null;
            _field = m_field_list[11];
            // The same swap happens for slot 11. teaCoupleDungeonTargetDatas can be null after
            // Deserialize, because the as cast yields null when the slot holds another type or
            // nothing.
            if (null != teaCoupleDungeonTargetDatas)
            {
                teaCoupleDungeonTargetDatas.Dispose();
            }
            teaCoupleDungeonTargetDatas = _field.object_value as tagTeamCoupleDungeonKilledTargets;
            _field.object_value = null;
        }
    }
}
