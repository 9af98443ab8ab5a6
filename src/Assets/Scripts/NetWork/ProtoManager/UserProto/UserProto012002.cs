/*
 * Carries a list of tagProtoSingleFriendData entries in field slot 0 under type code 108. reset
 * recycles old entries and attaches friends to the slot, and Serialize re-attaches it. Deserialize
 * copies each decoded entry into friends and then detaches the slot, leaving it null until the
 * next reset or Serialize.
 */
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	///
	///@brief : 服务器返回罗伊信息，系统数据（从服务器索引）
	///
	public class UserProto012002: ProtoMessage, IObjectInPool
	{
		public List<tagProtoSingleFriendData> friends = new List<tagProtoSingleFriendData>();

		public UserProto012002()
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
			if ((this.friends != null) && (this.friends.Count > 0))
			{
				for (int i = 0; i < this.friends.Count; i++)
				{
					// Entries are returned to the pool here, so any outside reference to them
					// becomes stale.
					this.friends[i].Dispose();
				}
				this.friends.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = friends;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012002", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.friends;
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
					// The as cast yields a null element for any entry of another type instead of
					// throwing.
					friends.Add(datas[i] as tagProtoSingleFriendData);
				}
				datas.Clear();
			}
		}
	}
}
