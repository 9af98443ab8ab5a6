/*
 * Defines two nested record types. The first is a bonus item with a 64-bit item id, a count and a
 * bind flag. The second is an activity base info with a function index and start and end times.
 * Each mirrors its fields into three m_field_list slots. reset zeroes them, Serialize copies the
 * fields in and writes, and Deserialize resets, reads and copies back. Dispose hands the instance
 * to ProtoFactory under the exact class name that create_instance calls use, so that string must
 * stay in step with the class.
 */
using System;
using Proto;

namespace Proto
{
	//system start
		public class tagSingleBonusItemData : ProtoMessage, IDisposable, IObjectInPool
		{
			public UInt64 itemId;	//tagSingleBonusItemData.itemId:物品ID
			public uint count;	//tagSingleBonusItemData.count:数量
			public uint bindFlag;	//tagSingleBonusItemData.bindFlag:绑定状态0不绑.1绑定
			/// <summary>
			/// system constructor
			/// </summary>
			public tagSingleBonusItemData()
			{
				// Three slots: slot 0 is a UInt64 with type code 4, and slots 1 and 2 are uint
				// with type code 3.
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
				field.field_type = 4;
				field.uint64_value = 0;
				itemId = (UInt64)0;
				field = m_field_list[1];
				field.field_type = 3;
				field.uint32_value = 0;
				count = (uint)0;
				field = m_field_list[2];
				field.field_type = 3;
				field.uint32_value = 0;
				bindFlag = (uint)0;
			}
			/// <summary>
			/// system function
			/// </summary>
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance("tagSingleBonusItemData", this);
			}
			public override void Serialize(ProtoWriterStream stream)
			{
				// The index order here must match reset and Deserialize. Swapping the indexes for
				// count and bindFlag would exchange their values on decode.
				m_field_list[0].uint64_value = itemId;
				m_field_list[1].uint32_value = count;
				m_field_list[2].uint32_value = bindFlag;
				serialize_stream(stream);
			}
			public override void Deserialize(ProtoReaderStream stream)
			{
				// Reset first, so a recycled instance decodes from zeroes.
				reset();
				unserialize_stream(stream);
				ProtoField field = null;
				field = m_field_list[0];
				itemId = (UInt64)field.uint64_value;
				field = m_field_list[1];
				count = (uint)field.uint32_value;
				field = m_field_list[2];
				bindFlag = (uint)field.uint32_value;
			}
			//user code start

			//user code end
		}
		public class tagSingleActivityFunctionBaseInfo : ProtoMessage, IDisposable, IObjectInPool
		{
			public uint functionIndex;	//tagSingleActivityFunctionBaseInfo.functionIndex:功能下标
			public uint startTime;	//tagSingleActivityFunctionBaseInfo.startTime:开始时间
			public uint endTime;	//tagSingleActivityFunctionBaseInfo.endTime:结束时间
			/// <summary>
			/// system constructor
			/// </summary>
			public tagSingleActivityFunctionBaseInfo()
			{
				// Three uint slots, in the order function index, start time, end time.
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
				field.field_type = 3;
				field.uint32_value = 0;
				functionIndex = (uint)0;
				field = m_field_list[1];
				field.field_type = 3;
				field.uint32_value = 0;
				startTime = (uint)0;
				field = m_field_list[2];
				field.field_type = 3;
				field.uint32_value = 0;
				endTime = (uint)0;
			}
			/// <summary>
			/// system function
			/// </summary>
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance("tagSingleActivityFunctionBaseInfo", this);
			}
			public override void Serialize(ProtoWriterStream stream)
			{
				// startTime and endTime are copied as raw unsigned 32-bit values. No check ties
				// endTime to startTime.
				m_field_list[0].uint32_value = functionIndex;
				m_field_list[1].uint32_value = startTime;
				m_field_list[2].uint32_value = endTime;
				serialize_stream(stream);
			}
			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
				ProtoField field = null;
				field = m_field_list[0];
				functionIndex = (uint)field.uint32_value;
				field = m_field_list[1];
				startTime = (uint)field.uint32_value;
				field = m_field_list[2];
				endTime = (uint)field.uint32_value;
			}
			//user code start

			//user code end
		}
	//system end
}
