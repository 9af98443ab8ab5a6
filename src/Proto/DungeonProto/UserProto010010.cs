/*
 * Holds a list of tagSingleDungeonDailyEnterData entries in one slot with type code 108, with the
 * element type name stored beside the code. Serialize points the slot at todayEnterDatas and
 * writes. Deserialize resets, reads, detaches the slot's list and appends its entries to
 * todayEnterDatas. reset disposes the pooled elements before clearing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    // 副本日进入次数
	public class UserProto010010: ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagSingleDungeonDailyEnterData> todayEnterDatas = new List<tagSingleDungeonDailyEnterData>();
        
		public UserProto010010()
        {
            m_field_size = 1;
            init_fields();            
			reset();
        }

        public void reset()
        {
            ProtoField _field;

			_field = m_field_list[0];
            _field.field_type = 108;
            _field.field_type_name = "tagSingleDungeonDailyEnterData";
			if (null != todayEnterDatas && todayEnterDatas.Count > 0)
			{
				tagSingleDungeonDailyEnterData element;
				for (int i = 0; i < todayEnterDatas.Count; i++) 
				{
					element = todayEnterDatas[i];
					element.Dispose();
				}
				todayEnterDatas.Clear();
			}
			// On the first reset the slot is empty, so it is pointed at todayEnterDatas. Later
			// calls clear whatever list the slot holds instead. Deserialize nulls the slot, so the
			// next reset points it back at todayEnterDatas.
			if (null == _field.object_value) 
			{
			    _field.object_value = todayEnterDatas;
			}
			else 
			{
                (_field.object_value as IList).Clear();
			}
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010010>("UserProto010010", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = todayEnterDatas;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);


            ProtoField _field = null;
            IList _value_list = null;

            _field = m_field_list[0];
            _value_list = _field.object_value as IList;
            _field.object_value = null;
            if (null != _value_list)
            {
                for (int i = 0; i < _value_list.Count; i++)
				{
				    todayEnterDatas.Add(_value_list[i] as tagSingleDungeonDailyEnterData);
				}
				_value_list.Clear();
            }

        }
    }
}
