/*
 * Carries a list of tagProtoSingleMailIndexData entries through base field slot 0, tagged with
 * type code 108 and that type name. reset recycles the current entries and attaches allMails to
 * the slot. Serialize re-attaches it before writing. Deserialize moves each decoded entry into
 * allMails and then sets the slot to null, which is why Serialize has to assign it again.
 */
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	///
	///@brief : 邮件索引返回
	///
	public class UserProto011012: ProtoMessage, IObjectInPool
	{
		public List<tagProtoSingleMailIndexData> allMails = new List<tagProtoSingleMailIndexData>();

		public UserProto011012()
		{
			m_field_size = 1;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagProtoSingleMailIndexData";
			if ((this.allMails != null) && (this.allMails.Count > 0))
			{
				for (int i = 0; i < this.allMails.Count; i++)
				{
					// Each entry goes back to the factory pool, so references taken from allMails
					// must not be used after the next reset or Deserialize.
					this.allMails[i].Dispose();
				}
				this.allMails.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = allMails;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto011012", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.allMails;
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
					allMails.Add(datas[i] as tagProtoSingleMailIndexData);
				}
				datas.Clear();
			}
		}
	}
}
