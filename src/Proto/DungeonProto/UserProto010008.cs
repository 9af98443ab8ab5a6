/*
 * Holds a list of tagItemGainedNoticeData entries in a single slot with type code 108, tagged with
 * the element type name. Serialize points the slot at bonusItemList before writing. Deserialize
 * resets, reads, then moves the decoded entries from the slot's list into bonusItemList. The
 * entries are pooled objects, so reset disposes each one before clearing the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    // serverreply:回复子BOSS的掉落
	public class UserProto010008: ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagItemGainedNoticeData> bonusItemList = new List<tagItemGainedNoticeData>();
        
		public UserProto010008()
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
            _field.field_type_name = "tagItemGainedNoticeData";
			// Each old element goes back to the pool through Dispose before the list is emptied,
			// so references to those elements kept elsewhere should not be used after reset.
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
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010008>("UserProto010008", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = bonusItemList;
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
            // The slot is detached from its list before the copy, so afterwards the list is no
            // longer reachable from the slot. Entries are appended in the list's order, and an
            // entry of another type becomes null through the as cast.
            _field.object_value = null;
            if (null != _value_list)
            {
                for (int i = 0; i < _value_list.Count; i++)
				{
				    bonusItemList.Add(_value_list[i] as tagItemGainedNoticeData);
				}
				_value_list.Clear();
            }

        }
    }
}
