/*
 * Carries one list of tagProtoSingleObjectMovmentData objects in a single object-list slot. The
 * constructor sizes the slot table to one, then reset types slot 0, disposes old elements and
 * binds the slot to objMovmentList. Serialize re-points the slot at objMovmentList before writing.
 * Deserialize resets, reads the stream, moves each decoded element into objMovmentList and
 * detaches the slot.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

namespace Proto
{
	public class UserProto002004 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagProtoSingleObjectMovmentData> objMovmentList = new List<tagProtoSingleObjectMovmentData>();
		public UserProto002004()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		/// <summary>
		/// Each element left from a previous use is passed to its Dispose before the list is
		/// cleared. An unbound slot is then bound to objMovmentList; a bound one has its list
		/// cleared.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			tagProtoSingleObjectMovmentData value_tagProtoSingleObjectMovmentData = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_MESSAGE_OBJECT_LIST;
			field.field_type_name = "tagProtoSingleObjectMovmentData";
			if (null != objMovmentList && objMovmentList.Count > 0)
			{
				for(int i = 0; i < objMovmentList.Count; ++i)
				{
					value_tagProtoSingleObjectMovmentData = objMovmentList[i];
					value_tagProtoSingleObjectMovmentData.Dispose();
				}
				objMovmentList.Clear();
			}
			if (null == field.object_value)
			{
				field.object_value = objMovmentList;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002004>("UserProto002004", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = objMovmentList;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_objMovmentList_list = null;
			field = m_field_list[0];
			value_objMovmentList_list = field.object_value as IList;
			// Detaching leaves the decoded elements owned by objMovmentList alone, and the next
			// reset rebinds the slot to it through the null branch.
			field.object_value = null;
			if (null != value_objMovmentList_list)
			{
				for(int i = 0; i < value_objMovmentList_list.Count; ++i)
				{
					objMovmentList.Add(value_objMovmentList_list[i] as tagProtoSingleObjectMovmentData);
				}
				value_objMovmentList_list.Clear();
			}
		}
	}
}
