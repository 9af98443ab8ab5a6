/*
 * Element type for the canFindInfo list in UserProto001184, with two uint values: type in slot 0
 * and times in slot 1. reset zeroes slot and member together. Serialize copies the members into
 * slots and writes; Deserialize resets, reads the stream, and copies them back.
 */
using UnityEngine;
using System;
namespace Proto
{
	public class tagProtoDailyShapeExpFindInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint type = (uint)0;
		public uint times = (uint)0;
		public tagProtoDailyShapeExpFindInfo()
		{
			m_field_size = 2;

			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			type = (uint)0;
			field = m_field_list[1];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			times = (uint)0;
		}
		/// <summary>
		/// UserProto001184's reset calls this for each element it clears.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagProtoDailyShapeExpFindInfo>("tagProtoDailyShapeExpFindInfo", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = type;
			m_field_list[1].uint32_value = times;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.uint32_value;
			field = m_field_list[1];
			times = field.uint32_value;
		}
	}
}
