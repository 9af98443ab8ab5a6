/*
 * Carries a list of tagProtoSingleFriendApplyData entries in field slot 0 under type code 108.
 * reset recycles existing entries and points the slot at recommends, and Serialize re-points it
 * before writing. Deserialize copies the decoded entries into recommends and then detaches the
 * slot.
 */
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	///
	///@brief : 服务器返回好友推荐列表
	///
	public class UserProto012004: ProtoMessage, IObjectInPool
	{
		public List<tagProtoSingleFriendApplyData> recommends = new List<tagProtoSingleFriendApplyData>();

		public UserProto012004()
		{
			m_field_size = 1;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagProtoSingleFriendApplyData";
			if ((this.recommends != null) && (this.recommends.Count > 0))
			{
				for (int i = 0; i < this.recommends.Count; i++)
				{
					// Recycles each entry through its own Dispose before the list is cleared, so
					// entries must not be used after a reset.
					this.recommends[i].Dispose();
				}
				this.recommends.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = recommends;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012004", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.recommends;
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
					recommends.Add(datas[i] as tagProtoSingleFriendApplyData);
				}
				// Only the temporary list read from the slot is cleared; the entries it held now
				// belong to recommends.
				datas.Clear();
			}
		}
	}
}
