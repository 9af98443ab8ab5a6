/*
 * Carries one list of tagSingleFindbackResTimeData objects in a single object-list slot. The
 * constructor sizes the slot table to one, then reset types slot 0, disposes old elements and
 * binds the slot to resRemainTimeDatas. Serialize re-points the slot at that list before writing.
 * Deserialize resets, reads the stream, copies each decoded element into resRemainTimeDatas and
 * detaches the slot.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

namespace Proto
{
	public class UserProto001180 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagSingleFindbackResTimeData> resRemainTimeDatas = new List<tagSingleFindbackResTimeData>();
		public UserProto001180()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		/// <summary>
		/// Every old element goes through its Dispose before the list is cleared. If the slot is
		/// unbound it is bound to the member list; otherwise whatever list it holds is cleared.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			tagSingleFindbackResTimeData value_tagSingleFindbackResTimeData = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_MESSAGE_OBJECT_LIST;
			field.field_type_name = "tagSingleFindbackResTimeData";
			if (null != resRemainTimeDatas && resRemainTimeDatas.Count > 0)
			{
				for(int i = 0; i < resRemainTimeDatas.Count; ++i)
				{
					value_tagSingleFindbackResTimeData = resRemainTimeDatas[i];
					value_tagSingleFindbackResTimeData.Dispose();
				}
				resRemainTimeDatas.Clear();
			}
			if (null == field.object_value)
			{
				field.object_value = resRemainTimeDatas;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001180>("UserProto001180", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = resRemainTimeDatas;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_resRemainTimeDatas_list = null;
			field = m_field_list[0];
			value_resRemainTimeDatas_list = field.object_value as IList;
			// Nulling the slot leaves the decoded elements owned only by resRemainTimeDatas, and
			// the next reset rebinds the slot to that list through the null branch.
			field.object_value = null;
			if (null != value_resRemainTimeDatas_list)
			{
				for(int i = 0; i < value_resRemainTimeDatas_list.Count; ++i)
				{
					resRemainTimeDatas.Add(value_resRemainTimeDatas_list[i] as tagSingleFindbackResTimeData);
				}
				value_resRemainTimeDatas_list.Clear();
			}
		}
	}
}
