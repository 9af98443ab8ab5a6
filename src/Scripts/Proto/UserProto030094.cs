/*
 * Carries a list of newly added player names in a single STRVECTOR slot, which reset binds or
 * clears and Deserialize empties after taking the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class UserProto030094 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 新增玩家名字列表 
		/// </summary>
		public List<string> newPlayerNameList = new List<string>(); 

		public UserProto030094 () 
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField pf;
			int index=0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.STRVECTOR;
			this.newPlayerNameList.Clear();
			if(pf.object_value == null)
			{
				pf.object_value = this.newPlayerNameList;
			}
			else
			{
				IList list = pf.object_value as IList;
				list.Clear ();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto030094",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The current list is bound into slot 0 on every call, because Deserialize may have
			// nulled the slot or swapped the list.
			m_field_list[0].object_value=this.newPlayerNameList;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			// The decoded list is adopted as newPlayerNameList. If the slot held no List<string>,
			// the field becomes null.
			this.newPlayerNameList = pf.object_value as List<string>;
			pf.object_value = null;
		}
	}
}
