/*
 * Defines a per-day record holding a day index and a recharge count. It also defines a message
 * combining a nested activity base-info record, a list of those day records and a list of claimed
 * day indexes. Both types mirror their fields into m_field_list slots for serialize_stream and
 * unserialize_stream. The message keeps the day records in dayDatas: reset disposes each one
 * before clearing the list. Deserialize appends decoded records into that same list instance
 * rather than replacing it, unlike the uint list, whose instance is swapped for the decoded one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	//system start
		public class tagContinuousRechargeFunctionDayData : ProtoMessage, IDisposable, IObjectInPool
		{
			public uint dayIndex;	//tagContinuousRechargeFunctionDayData.dayIndex:天下标
			public uint rechargedCount;	//tagContinuousRechargeFunctionDayData.rechargedCount:充值次数
			/// <summary>
			/// system constructor
			/// </summary>
			public tagContinuousRechargeFunctionDayData()
			{
				// Two slots for the per-day record, both unsigned 32-bit.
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
				dayIndex = (uint)0;
				field = m_field_list[1];
				field.field_type = 3;
				field.uint32_value = 0;
				rechargedCount = (uint)0;
			}
			/// <summary>
			/// system function
			/// </summary>
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance("tagContinuousRechargeFunctionDayData", this);
			}
			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].uint32_value = dayIndex;
				m_field_list[1].uint32_value = rechargedCount;
				serialize_stream(stream);
			}
			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
				ProtoField field = null;
				field = m_field_list[0];
				dayIndex = (uint)field.uint32_value;
				field = m_field_list[1];
				rechargedCount = (uint)field.uint32_value;
			}
			//user code start

			//user code end
		}
	public class UserProto025022 : ProtoMessage, IDisposable, IObjectInPool
	{
		public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;	//baseInfo:基础信息
		public List<tagContinuousRechargeFunctionDayData> dayDatas = new List<tagContinuousRechargeFunctionDayData>();	//dayDatas:天数据
		public List<uint> gotBonusDayIndexes = new List<uint>();	//gotBonusDayIndexes:领取了的天下标集合
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto025022()
		{
			m_field_size = 3;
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
			field.field_type = 8;
			field.field_type_name = "tagSingleActivityFunctionBaseInfo";
			if(null != baseInfo)
			{
				baseInfo.reset();
			}
			else
			{
				baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
			}
			field.object_value = baseInfo;
			field = m_field_list[1];
			// Type code 108 goes with a list of nested records, and the element type name is set
			// alongside it.
			field.field_type = 108;
			field.field_type_name = "tagContinuousRechargeFunctionDayData";
			// reset disposes each day record, which hands it back to the factory through
			// recycle_instance, and only then clears the list. The Count check just skips the loop
			// and the Clear when the list is already empty.
			if(null != dayDatas)
			{
				if(dayDatas.Count > 0)
				{
				for(int i = 0;i < dayDatas.Count;i++)
				{
					dayDatas[i].Dispose();
				}
				dayDatas.Clear();
				}
			}
			if(null == field.object_value)
			{
				field.object_value = dayDatas;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
			field = m_field_list[2];
			field.field_type = 103;
			gotBonusDayIndexes.Clear();
			if(null == field.object_value)
			{
				field.object_value = gotBonusDayIndexes;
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
			ProtoFactory.Instance().recycle_instance("UserProto025022", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = baseInfo;
			m_field_list[1].object_value = dayDatas;
			m_field_list[2].object_value = gotBonusDayIndexes;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList objectListValue = null;
			field = m_field_list[0];
			if(null != baseInfo)
			{
				// The previous base-info record is disposed before the decoded one replaces it.
				baseInfo.Dispose();
			}
			baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
			field.object_value = null;
			field = m_field_list[1];
			// The decoded list is taken from the slot and the slot is released. Its elements are
			// appended to the existing dayDatas, which reset has already emptied, and the decoded
			// list is then cleared.
			objectListValue = field.object_value as IList;
			field.object_value = null;
			if(null != objectListValue)
			{
				for(int i = 0;i < objectListValue.Count; i++)
				{
					dayDatas.Add(objectListValue[i] as tagContinuousRechargeFunctionDayData);
				}
				objectListValue.Clear();
			}
			field = m_field_list[2];
			// Unlike dayDatas, the claimed-index list is replaced by the decoded instance.
			gotBonusDayIndexes = field.object_value as List<uint>;
			field.object_value = null;
		}
		//user code start

		//user code end
	}
	//system end
}
