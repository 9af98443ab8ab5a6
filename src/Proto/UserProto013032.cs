/*
 * Message carrying a list of pooled guild warehouse records in slot 0 and a 32-bit updateType in
 * slot 1. Serialize binds the records list to the slot. Deserialize moves each decoded element
 * into records. reset returns any records still held to the pool before the message is reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class UserProto013032 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagSingleGuildWarehouseRecord> records = new List<tagSingleGuildWarehouseRecord>();

		public uint updateType;

		public UserProto013032()
		{
			m_field_size = 2uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 108uL;
			protoField.field_type_name = "tagSingleGuildWarehouseRecord";
			// Records are pooled objects, so each goes back with Dispose before the list is
			// emptied; a null or empty list skips the loop.
			if (records != null && records.Count > 0)
			{
				for (int i = 0; i < records.Count; i++)
				{
					records[i].Dispose();
				}
				records.Clear();
			}
			// The slot gets records on first use; afterwards any list it already holds is only
			// emptied.
			if (protoField.object_value == null)
			{
				protoField.object_value = records;
			}
			else
			{
				(protoField.object_value as IList).Clear();
			}
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			updateType = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013032>("UserProto013032", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = records;
			m_field_list[1].uint32_value = updateType;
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
			// Detaching the slot means the next reset binds records to it again. Elements are cast
			// to the record type as they move, and the decoded list is emptied afterwards.
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					records.Add(list[i] as tagSingleGuildWarehouseRecord);
				}
				list.Clear();
			}
			protoField = m_field_list[1];
			updateType = protoField.uint32_value;
		}
	}
}
