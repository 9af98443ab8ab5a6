/*
 * Carries one list of tagProtoSingleObjectPropUpdate objects in a single object-list slot. The
 * constructor sizes the slot table to one, then reset types slot 0, disposes old elements and
 * binds the slot to updateObjects. Serialize re-points the slot at updateObjects before writing.
 * Deserialize resets, reads the stream, moves each decoded element into updateObjects and detaches
 * the slot.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

namespace Proto
{
	public class UserProto002012 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagProtoSingleObjectPropUpdate> updateObjects = new List<tagProtoSingleObjectPropUpdate>();
		public UserProto002012()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		/// <summary>
		/// Each held element goes through its Dispose before the list is cleared. An unbound slot
		/// is then bound to updateObjects, and a bound one has its list cleared.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			tagProtoSingleObjectPropUpdate value_tagProtoSingleObjectPropUpdate = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_MESSAGE_OBJECT_LIST;
			field.field_type_name = "tagProtoSingleObjectPropUpdate";
			if (null != updateObjects && updateObjects.Count > 0)
			{
				for(int i = 0; i < updateObjects.Count; ++i)
				{
					value_tagProtoSingleObjectPropUpdate = updateObjects[i];
					value_tagProtoSingleObjectPropUpdate.Dispose();
				}
				updateObjects.Clear();
			}
			if (null == field.object_value)
			{
				field.object_value = updateObjects;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002012>("UserProto002012", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = updateObjects;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_updateObjects_list = null;
			field = m_field_list[0];
			value_updateObjects_list = field.object_value as IList;
			// Once the slot is detached, updateObjects alone owns the decoded elements, and the
			// next reset rebinds the slot to it through the null branch.
			field.object_value = null;
			if (null != value_updateObjects_list)
			{
				for(int i = 0; i < value_updateObjects_list.Count; ++i)
				{
					updateObjects.Add(value_updateObjects_list[i] as tagProtoSingleObjectPropUpdate);
				}
				value_updateObjects_list.Clear();
			}
		}
	}
}
