/*
 * Carries one list of tagProtoSingleSettingData objects in a single object-list slot. The
 * constructor sizes the slot table to one, lets the base build it, then reset types slot 0 and
 * binds it to settingData. Serialize re-points slot 0 at settingData before writing. Deserialize
 * resets, reads the stream, then moves each decoded element into settingData and detaches the
 * slot.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

namespace Proto
{
	public class UserProto001174 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagProtoSingleSettingData> settingData = new List<tagProtoSingleSettingData>();
		public UserProto001174()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		/// <summary>
		/// Each held element is passed to its own Dispose before the list is cleared, so objects
		/// from a previous use are returned rather than dropped.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			tagProtoSingleSettingData value_tagProtoSingleSettingData = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_MESSAGE_OBJECT_LIST;
			field.field_type_name = "tagProtoSingleSettingData";
			if (null != settingData && settingData.Count > 0)
			{
				for(int i = 0; i < settingData.Count; ++i)
				{
					value_tagProtoSingleSettingData = settingData[i];
					value_tagProtoSingleSettingData.Dispose();
				}
				settingData.Clear();
			}
			if (null == field.object_value)
			{
				field.object_value = settingData;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001174>("UserProto001174", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = settingData;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_settingData_list = null;
			field = m_field_list[0];
			value_settingData_list = field.object_value as IList;
			// Detaching the slot makes the next reset take the null branch and bind the slot to
			// settingData again, instead of clearing the decoded list.
			field.object_value = null;
			if (null != value_settingData_list)
			{
				for(int i = 0; i < value_settingData_list.Count; ++i)
				{
					settingData.Add(value_settingData_list[i] as tagProtoSingleSettingData);
				}
				value_settingData_list.Clear();
			}
		}
	}
}
