/*
 * Carries a list of tagProtoSingleFriendData entries in field slot 0 under type code 108. reset
 * recycles the current entries, and Serialize points the slot at blackList before writing.
 * Deserialize copies each decoded entry into blackList and then detaches the slot.
 */
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	///
	///@brief : 服务器返回自身的黑名单信息
	///
	public class UserProto012016: ProtoMessage, IObjectInPool
	{
		public List<tagProtoSingleFriendData> blackList = new List<tagProtoSingleFriendData>();

		public UserProto012016()
		{
			m_field_size = 1;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagProtoSingleFriendData";
			if ((this.blackList != null) && (this.blackList.Count > 0))
			{
				for (int i = 0; i < this.blackList.Count; i++)
				{
					// Entries are recycled into the factory pool, so none may be used after this
					// reset.
					this.blackList[i].Dispose();
				}
				this.blackList.Clear();
			}
			if (field.object_value == null)
			{
				// When the slot is empty, as it is after Deserialize detaches it, blackList is
				// attached; otherwise the list already there is cleared.
				field.object_value = blackList;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012016", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.blackList;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList datas = null;
			field = m_field_list[0];
			datas = field.object_value as IList;
			field.object_value = null;
			if (datas != null)
			{
				for (int i = 0; i < datas.Count; i++)
				{
					blackList.Add(datas[i] as tagProtoSingleFriendData);
				}
				datas.Clear();
			}
		}
	}
}
