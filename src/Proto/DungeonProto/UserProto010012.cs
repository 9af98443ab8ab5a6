/*
 * Decodes a result record of eight slots that mixes unsigned counters, two flags, a pooled list
 * and one nested pooled message. Flags travel as int32 values of 1 or 0. The bonusItemList entries
 * move between the slot's list and the field as in the other list messages. adDungeonCostTimeData
 * is a tagPersonalAdvanceDungeonPassedTimeData held by this object: reset reuses it in place, and
 * Deserialize swaps it for the decoded instance. The slots are only filled in Serialize, so field
 * changes reach the stream only through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	// serverreply:请求副本结算
	public class UserProto010012: ProtoMessage, IDisposable, IObjectInPool
    {
		
		// serverreply:请求副本通关的副本的ID，对应配置表中的ID
		public UInt32 dungeonID;
		
		// serverreply:是否通关成功
		public bool passResult;
		
		// serverreply:额外经验加成
		public UInt32 expBonus;
		
		// serverreply:额外经验面板剩余时间
		public UInt32 expBonusPanelRemainTime;
		
		// serverreply:结算失败原因，默认值代表成功
		public UInt32 failReason;
		
		// serverreply:是否匹配上组队情侣副本
		public bool teamCoupleDungeonMatchedFlag;
		public List<tagItemGainedNoticeData> bonusItemList = new List<tagItemGainedNoticeData>();
		/// <summary>
		/// The initializer already fetches an instance from the factory, so the reset run by the
		/// constructor only clears that instance rather than creating a second one.
		/// </summary>
		public tagPersonalAdvanceDungeonPassedTimeData adDungeonCostTimeData = ProtoFactory.Instance().create_instance("tagPersonalAdvanceDungeonPassedTimeData") as tagPersonalAdvanceDungeonPassedTimeData;
        
		public UserProto010012()
        {
            m_field_size = 8;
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
            // Type code 10 is paired with int32_value here, and the bool is kept as 0 or 1 in that
            // slot.
            _field.field_type = 10;
            _field.int32_value = 0;
            passResult = false;

			_field = m_field_list[2];
            _field.field_type = 108;
            _field.field_type_name = "tagItemGainedNoticeData";
			if (null != bonusItemList && bonusItemList.Count > 0)
			{
				tagItemGainedNoticeData element;
				for (int i = 0; i < bonusItemList.Count; i++) 
				{
					element = bonusItemList[i];
					element.Dispose();
				}
				bonusItemList.Clear();
			}
			if (null == _field.object_value) 
			{
			    _field.object_value = bonusItemList;
			}
			else 
			{
                (_field.object_value as IList).Clear();
			}

			_field = m_field_list[3];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            expBonus = 0;            

			_field = m_field_list[4];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            expBonusPanelRemainTime = 0;            

			_field = m_field_list[5];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            failReason = 0;            

			_field = m_field_list[6];
            _field.field_type = 10;
            _field.int32_value = 0;
            teamCoupleDungeonMatchedFlag = false;

			_field = m_field_list[7];
            _field.field_type = 8;
            _field.field_type_name = "tagPersonalAdvanceDungeonPassedTimeData";
			// When a previous Deserialize left the nested object null, reset recreates it through
			// the factory. After reset the field is non-null unless create_instance returns null
			// or another type.
			if (null != adDungeonCostTimeData)
            {
                adDungeonCostTimeData.reset();
            }
            else
            {
                adDungeonCostTimeData = ProtoFactory.Instance().create_instance("tagPersonalAdvanceDungeonPassedTimeData") as tagPersonalAdvanceDungeonPassedTimeData;
            }
            _field.object_value = adDungeonCostTimeData;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010012>("UserProto010012", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = dungeonID;
			m_field_list[1].int32_value = passResult ? 1 : 0;
			m_field_list[2].object_value = bonusItemList;
			m_field_list[3].uint32_value = expBonus;
			m_field_list[4].uint32_value = expBonusPanelRemainTime;
			m_field_list[5].uint32_value = failReason;
			m_field_list[6].int32_value = teamCoupleDungeonMatchedFlag ? 1 : 0;
			m_field_list[7].object_value = adDungeonCostTimeData;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);


            ProtoField _field = null;
            IList _value_list = null;

            _field = m_field_list[0];
            dungeonID = _field.uint32_value;
            _field = m_field_list[1];
            // Any nonzero int32 reads as true, so a slot holding 2 yields passResult true, and 0
            // yields false.
            passResult = _field.int32_value == 0 ? false : true;
            _field = m_field_list[2];
            _value_list = _field.object_value as IList;
            _field.object_value = null;
            if (null != _value_list)
            {
                for (int i = 0; i < _value_list.Count; i++)
				{
				    bonusItemList.Add(_value_list[i] as tagItemGainedNoticeData);
				}
				_value_list.Clear();
            }

            _field = m_field_list[3];
            expBonus = _field.uint32_value;
            _field = m_field_list[4];
            expBonusPanelRemainTime = _field.uint32_value;
            _field = m_field_list[5];
            failReason = _field.uint32_value;
            _field = m_field_list[6];
            teamCoupleDungeonMatchedFlag = _field.int32_value == 0 ? false : true;
            _field = m_field_list[7];
            if (null != adDungeonCostTimeData)
            {
                // The instance prepared by reset returns to the pool before the decoded one from
                // slot 7 replaces it. If the slot holds no
                // tagPersonalAdvanceDungeonPassedTimeData, the field ends up null until the next
                // reset creates a fresh one.
                adDungeonCostTimeData.Dispose();
            }
            adDungeonCostTimeData = _field.object_value as tagPersonalAdvanceDungeonPassedTimeData;
            _field.object_value = null;
        }
    }
}
