/*
 * Carries a list of tagPlayerBaseData in slot 0, with type code 108 and field_type_name naming the
 * element type. reset disposes and clears the held entries. Deserialize moves the entries from the
 * list unserialize_stream leaves in the slot into heartbeatPlayerList, then empties that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class UserProto030022 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<tagPlayerBaseData> heartbeatPlayerList = new List<tagPlayerBaseData>();

		public UserProto030022()
		{
			this.m_field_size = 1uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 108uL;
			protoField.field_type_name = "tagPlayerBaseData";
			if (this.heartbeatPlayerList != null && this.heartbeatPlayerList.Count > 0)
			{
				for (int i = 0; i < this.heartbeatPlayerList.Count; i++)
				{
					// Each entry is disposed before the list is cleared, so objects added to
					// heartbeatPlayerList must not be used elsewhere after this message is reset
					// or deserialized again.
					this.heartbeatPlayerList[i].Dispose();
				}
				this.heartbeatPlayerList.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.heartbeatPlayerList;
			}
			else
			{
				(protoField.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto030022>("UserProto030022", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.heartbeatPlayerList;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			IList list = protoField.object_value as IList;
			// The slot is detached from the returned list before copying, so the next reset finds
			// object_value null and points the slot back at heartbeatPlayerList.
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.heartbeatPlayerList.Add(list[i] as tagPlayerBaseData);
				}
				list.Clear();
			}
		}
	}
}
