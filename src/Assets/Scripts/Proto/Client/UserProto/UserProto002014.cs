/*
 * Carries a uint npcEntry in slot 0 and a list of strings in slot 1. reset zeroes npcEntry and
 * clears npcTextList, binding slot 1 to it when empty. Serialize copies both members into their
 * slots before writing.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;
namespace Proto
{
	public class UserProto002014 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint npcEntry = (uint)0;
		public List<string> npcTextList = new List<string>();
		public UserProto002014()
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
			npcEntry = (uint)0;
			field = m_field_list[1];
			field.field_type = PROTO_TYPE_STRING_LIST;
			npcTextList.Clear();
			if (null == field.object_value)
			{
				field.object_value = npcTextList;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002014>("UserProto002014", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = npcEntry;
			m_field_list[1].object_value = npcTextList;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			npcEntry = field.uint32_value;
			field = m_field_list[1];
			// The member adopts the slot's list after reading, and the slot is nulled so the next
			// reset binds it to that list. The as cast yields null for anything but a
			// List<string>.
			npcTextList = field.object_value as List<string>;
			field.object_value = null;
		}
	}
}
