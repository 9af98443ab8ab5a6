/*
 * Carries one list of tagProtoDailyShapeExpFindInfo objects in a single object-list slot. The
 * constructor sizes the slot table to one, then reset types slot 0, disposes old elements and
 * binds the slot to canFindInfo. Serialize re-points the slot at canFindInfo before writing.
 * Deserialize resets, reads the stream, moves each decoded element into canFindInfo and detaches
 * the slot.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

namespace Proto
{
	public class UserProto001184 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagProtoDailyShapeExpFindInfo> canFindInfo = new List<tagProtoDailyShapeExpFindInfo>();
		public UserProto001184()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		/// <summary>
		/// Disposing every element before the Clear returns each tagProtoDailyShapeExpFindInfo
		/// through its own Dispose rather than discarding it.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			tagProtoDailyShapeExpFindInfo value_tagProtoDailyShapeExpFindInfo = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_MESSAGE_OBJECT_LIST;
			field.field_type_name = "tagProtoDailyShapeExpFindInfo";
			if (null != canFindInfo && canFindInfo.Count > 0)
			{
				for(int i = 0; i < canFindInfo.Count; ++i)
				{
					value_tagProtoDailyShapeExpFindInfo = canFindInfo[i];
					value_tagProtoDailyShapeExpFindInfo.Dispose();
				}
				canFindInfo.Clear();
			}
			if (null == field.object_value)
			{
				field.object_value = canFindInfo;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001184>("UserProto001184", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = canFindInfo;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_canFindInfo_list = null;
			field = m_field_list[0];
			value_canFindInfo_list = field.object_value as IList;
			// Once the slot is detached, the decoded elements belong only to canFindInfo, and the
			// next reset rebinds the slot to canFindInfo through the null branch.
			field.object_value = null;
			if (null != value_canFindInfo_list)
			{
				for(int i = 0; i < value_canFindInfo_list.Count; ++i)
				{
					canFindInfo.Add(value_canFindInfo_list[i] as tagProtoDailyShapeExpFindInfo);
				}
				value_canFindInfo_list.Clear();
			}
		}
	}
}
