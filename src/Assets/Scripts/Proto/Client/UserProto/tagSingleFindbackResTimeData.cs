/*
 * Element type for the resRemainTimeDatas list in UserProto001180, with three uint values: resType
 * in slot 0, times in slot 1 and vipTimes in slot 2. The constructor sizes the slot table to
 * three, and reset zeroes slot and member together. Serialize copies the members into slots and
 * writes; Deserialize resets, reads the stream, and copies them back.
 */
using UnityEngine;
using System;
namespace Proto
{
	public class tagSingleFindbackResTimeData : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint resType = (uint)0;
		public uint times = (uint)0;
		public uint vipTimes = (uint)0;
		public tagSingleFindbackResTimeData()
		{
			m_field_size = 3;

			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			resType = (uint)0;
			field = m_field_list[1];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			times = (uint)0;
			field = m_field_list[2];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			vipTimes = (uint)0;
		}
		/// <summary>
		/// UserProto001180's reset calls this for each element before clearing its list.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleFindbackResTimeData>("tagSingleFindbackResTimeData", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = resType;
			m_field_list[1].uint32_value = times;
			m_field_list[2].uint32_value = vipTimes;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			resType = field.uint32_value;
			field = m_field_list[1];
			times = field.uint32_value;
			field = m_field_list[2];
			vipTimes = field.uint32_value;
		}
	}
}
