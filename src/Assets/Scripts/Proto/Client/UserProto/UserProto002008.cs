/*
 * Carries one list of tagProtoSingleObjectCreationData objects in a single object-list slot. The
 * constructor sizes the slot table to one, then reset types slot 0, disposes old elements and
 * binds the slot to createObjectList. Serialize re-points the slot at createObjectList before
 * writing. Deserialize resets, reads the stream, moves each decoded element into createObjectList
 * and detaches the slot.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

namespace Proto
{
	public class UserProto002008 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagProtoSingleObjectCreationData> createObjectList = new List<tagProtoSingleObjectCreationData>();
		public UserProto002008()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		/// <summary>
		/// Every element left from a previous use is passed to its Dispose before the list is
		/// cleared. The slot is bound to createObjectList when unbound; otherwise the list it holds
		/// is cleared.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			tagProtoSingleObjectCreationData value_tagProtoSingleObjectCreationData = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_MESSAGE_OBJECT_LIST;
			field.field_type_name = "tagProtoSingleObjectCreationData";
			if (null != createObjectList && createObjectList.Count > 0)
			{
				for(int i = 0; i < createObjectList.Count; ++i)
				{
					value_tagProtoSingleObjectCreationData = createObjectList[i];
					value_tagProtoSingleObjectCreationData.Dispose();
				}
				createObjectList.Clear();
			}
			if (null == field.object_value)
			{
				field.object_value = createObjectList;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002008>("UserProto002008", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = createObjectList;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_createObjectList_list = null;
			field = m_field_list[0];
			value_createObjectList_list = field.object_value as IList;
			// Nulling the slot leaves the decoded elements held only by createObjectList, so the
			// next reset rebinds the slot to it through the null branch.
			field.object_value = null;
			if (null != value_createObjectList_list)
			{
				for(int i = 0; i < value_createObjectList_list.Count; ++i)
				{
					createObjectList.Add(value_createObjectList_list[i] as tagProtoSingleObjectCreationData);
				}
				value_createObjectList_list.Clear();
			}
		}
	}
}
