/*
 * Message carrying a list of pooled guild bank item records in slot 0 and a 32-bit equipPoint in
 * slot 1. Serialize binds the items list to the slot. Deserialize moves each decoded element from
 * the slot's list into items. reset disposes any items still held, so reuse from the pool does not
 * keep stale records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class UserProto013024 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagSingleGuildBankItem> items = new List<tagSingleGuildBankItem>();

		public uint equipPoint;

		public UserProto013024()
		{
			m_field_size = 2uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 108uL;
			protoField.field_type_name = "tagSingleGuildBankItem";
			// Each item is a pooled object, so it goes back with Dispose before the list is
			// emptied; an empty or null list skips this.
			if (items != null && items.Count > 0)
			{
				for (int i = 0; i < items.Count; i++)
				{
					items[i].Dispose();
				}
				items.Clear();
			}
			// On first use the slot gets items itself; if it already holds a list, that list is
			// only emptied.
			if (protoField.object_value == null)
			{
				protoField.object_value = items;
			}
			else
			{
				(protoField.object_value as IList).Clear();
			}
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			equipPoint = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013024>("UserProto013024", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = items;
			m_field_list[1].uint32_value = equipPoint;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			IList list = null;
			protoField = m_field_list[0];
			list = (protoField.object_value as IList);
			// The slot is detached before copying, so the next reset binds items to it again. Each
			// element is cast to the record type, and the decoded list is emptied once its
			// contents have moved.
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					items.Add(list[i] as tagSingleGuildBankItem);
				}
				list.Clear();
			}
			protoField = m_field_list[1];
			equipPoint = protoField.uint32_value;
		}
	}
}
