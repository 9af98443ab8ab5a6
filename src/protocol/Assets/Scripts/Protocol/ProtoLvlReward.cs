/*
 * Carries a level, a validate value and a list of ProtoItem. The list travels in slot 2 as an
 * object list with type code 108 and element type name "ProtoItem". The message owns its items:
 * reset disposes them back to the pool, and Deserialize moves the decoded elements into items.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoLvlReward : ProtoMessage, IDisposable, IObjectInPool
	{
		public int level;
		public int validate;
		public List<ProtoItem> items = new List<ProtoItem>();

		public ProtoLvlReward()
		{
			m_field_size = 3ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1ul;
			field.int32_value = 0;
			level = 0;

			field = m_field_list[1];
			field.field_type = 1ul;
			field.int32_value = 0;
			validate = 0;

			field = m_field_list[2];
			field.field_type = 108ul;
			field.field_type_name = "ProtoItem";
			// Each held item is disposed before the list is cleared, so callers must not keep
			// references to items across reset or Deserialize.
			if (items != null && items.Count > 0)
			{
				for (int i = 0; i < items.Count; i++)
				{
					items[i].Dispose();
				}
				items.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = items;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoLvlReward>("ProtoLvlReward", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = level;
			m_field_list[1].int32_value = validate;
			m_field_list[2].object_value = items;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;

			field = m_field_list[0];
			level = field.int32_value;

			field = m_field_list[1];
			validate = field.int32_value;

			field = m_field_list[2];
			list = field.object_value as IList;
			// Nulling the slot makes the next reset install items again. Any element that is not a
			// ProtoItem becomes a null entry through the as cast.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					items.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
		}
	}
}
