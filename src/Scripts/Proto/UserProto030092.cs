/*
 * Carries a list of player names, per its comment a blacklist, in one STRVECTOR slot. Reset binds
 * or clears that slot, Serialize rebinds it, and Deserialize takes the decoded list out of it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class UserProto030092 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 黑名单玩家名字列表
		/// </summary>
		public List<string> playerNameList = new List<string>(); 

		public UserProto030092 () 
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
			this.playerNameList.Clear();
			// When the slot is empty it is bound to this object's list; otherwise the list already
			// there is cleared in place.
			if(pf.object_value == null)
			{
				pf.object_value = this.playerNameList;
			}
			else
			{
				IList list = pf.object_value as IList;
				list.Clear ();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto030092",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value=this.playerNameList;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			// Ownership moves here: the decoded list replaces playerNameList, and the slot is
			// nulled so the next reset binds the field's list into it again.
			this.playerNameList = pf.object_value as List<string>;
			pf.object_value = null;
		}
	}
}
