/*
 * Carries a list of tagProtoSingleFriendData entries in field slot 0 under type code 108. reset
 * recycles old entries and attaches newFriends to the slot, and Serialize re-attaches it.
 * Deserialize moves decoded entries into newFriends and nulls the slot.
 */
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	///
	///@brief : 添加罗伊之后的返回信息
	///
	public class UserProto012012: ProtoMessage, IObjectInPool
	{
		public List<tagProtoSingleFriendData> newFriends = new List<tagProtoSingleFriendData>();

		public UserProto012012()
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
			if ((this.newFriends != null) && (this.newFriends.Count > 0))
			{
				for (int i = 0; i < this.newFriends.Count; i++)
				{
					// Each entry returns to the pool here, so references held from an earlier read
					// must not be used afterwards.
					this.newFriends[i].Dispose();
				}
				this.newFriends.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = newFriends;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012012", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.newFriends;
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
				// For example, three decoded entries leave newFriends with three items and the
				// temporary list empty.
				for (int i = 0; i < datas.Count; i++)
				{
					newFriends.Add(datas[i] as tagProtoSingleFriendData);
				}
				datas.Clear();
			}
		}
	}
}
