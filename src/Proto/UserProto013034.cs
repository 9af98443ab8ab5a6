/*
 * Message carrying two lists: pooled guild base info records in slot 0 and 64-bit guild
 * identifiers in slot 1. The two lists are handled differently on reading. Records are copied
 * element by element into guildList, while the identifier list object from the slot replaces
 * appliedGuildIDs outright. reset disposes held records and empties both lists before reuse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class UserProto013034 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagSingleGuildBaseInfo> guildList = new List<tagSingleGuildBaseInfo>();

		public List<ulong> appliedGuildIDs = new List<ulong>();

		public UserProto013034()
		{
			m_field_size = 2uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 108uL;
			protoField.field_type_name = "tagSingleGuildBaseInfo";
			// Records are pooled, so each is handed back with Dispose before guildList is emptied.
			if (guildList != null && guildList.Count > 0)
			{
				for (int i = 0; i < guildList.Count; i++)
				{
					guildList[i].Dispose();
				}
				guildList.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = guildList;
			}
			else
			{
				(protoField.object_value as IList).Clear();
			}
			protoField = m_field_list[1];
			protoField.field_type = 104uL;
			appliedGuildIDs.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = appliedGuildIDs;
			}
			else
			{
				(protoField.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013034>("UserProto013034", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = guildList;
			m_field_list[1].object_value = appliedGuildIDs;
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
			// Slot 0 is detached, so the next reset binds guildList to it again; decoded records
			// move across and the decoded list is emptied.
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					guildList.Add(list[i] as tagSingleGuildBaseInfo);
				}
				list.Clear();
			}
			protoField = m_field_list[1];
			// appliedGuildIDs takes the decoded list object itself, or null if the slot holds no
			// such list. The slot is cleared so the next reset binds this list to it.
			appliedGuildIDs = (protoField.object_value as List<ulong>);
			protoField.object_value = null;
		}
	}
}
