/*
 * Carries a list of tagProtoSingleFriendApplyData entries in field slot 0 under type code 108.
 * reset recycles existing entries and attaches applys to the slot. Serialize re-attaches it before
 * writing. Deserialize copies each decoded entry into applys and clears the temporary list.
 */
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	///
	///@brief : 服务器返回玩家自身的好友申请列表
	///
	public class UserProto012010: ProtoMessage, IObjectInPool
	{
		public List<tagProtoSingleFriendApplyData> applys = new List<tagProtoSingleFriendApplyData>();

		public UserProto012010()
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
			if ((this.applys != null) && (this.applys.Count > 0))
			{
				for (int i = 0; i < this.applys.Count; i++)
				{
					// Entries are handed back to the factory pool, so callers must drop references
					// to them before reset or Deserialize.
					this.applys[i].Dispose();
				}
				this.applys.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = applys;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012010", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.applys;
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
			// Detaching the slot here leaves it null until the next reset or Serialize reattaches
			// applys.
			field.object_value = null;
			if (datas != null)
			{
				for (int i = 0; i < datas.Count; i++)
				{
					applys.Add(datas[i] as tagProtoSingleFriendApplyData);
				}
				datas.Clear();
			}
		}
	}
}
