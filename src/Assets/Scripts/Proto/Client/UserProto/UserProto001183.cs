/*
 * Carries a list of uint values in one uint32-list slot. reset clears findTypeList and binds slot
 * 0 to it when the slot is empty; otherwise it clears the list the slot holds. Serialize rebinds
 * the slot to findTypeList before writing.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;
namespace Proto
{
	public class UserProto001183 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<uint> findTypeList = new List<uint>();
		public UserProto001183()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_UINT32_LIST;
			findTypeList.Clear();
			if (null == field.object_value)
			{
				field.object_value = findTypeList;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001183>("UserProto001183", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = findTypeList;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The member adopts the list the slot holds after reading, and the slot is nulled, so
			// the next reset binds it to this adopted list. The as cast yields null when the slot
			// holds anything but a List<uint>.
			findTypeList = field.object_value as List<uint>;
			field.object_value = null;
		}
	}
}
