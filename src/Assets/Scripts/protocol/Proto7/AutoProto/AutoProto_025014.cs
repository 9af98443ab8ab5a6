/*
 * Carries a current day index and the list of bonus indexes already claimed. Slot 0 holds the uint
 * and slot 1 holds the list for the shared encoder and decoder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	//system start
	public class UserProto025014 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint curDayIndex;	//curDayIndex:当前天下标（从0开始）
		public List<uint> gotBonusIndexes = new List<uint>();	//gotBonusIndexes:领取了的奖励下标集合
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto025014()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		/// <summary>
		/// system reset
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			curDayIndex = (uint)0;
			field = m_field_list[1];
			// For the list slot, the public list is emptied first. It is then attached if the slot
			// is empty; otherwise the list already in the slot is emptied.
			field.field_type = 103;
			gotBonusIndexes.Clear();
			if(null == field.object_value)
			{
				field.object_value = gotBonusIndexes;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025014", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = curDayIndex;
			m_field_list[1].object_value = gotBonusIndexes;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			curDayIndex = (uint)field.uint32_value;
			field = m_field_list[1];
			// Taking the decoded list and nulling the slot lets the next reset attach
			// gotBonusIndexes again instead of clearing a stale reference.
			gotBonusIndexes = field.object_value as List<uint>;
			field.object_value = null;
		}
		//user code start

		//user code end
	}
	//system end
}
