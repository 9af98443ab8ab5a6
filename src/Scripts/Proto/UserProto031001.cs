/*
 * Carries a list of 64-bit item guids in one UINT64VECTOR slot, typed as List<ulong> to match the
 * slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class UserProto031001 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 已使用精华道具uid列表
		/// </summary>
		public List<ulong> itemGuidList = new List<ulong>(); 

		public UserProto031001 () 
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
			pf.field_type=MESSAGE_FIELD_TYPE.UINT64VECTOR;
			// Clearing the field's list first keeps a pooled instance from sending guids left over
			// from earlier use.
			this.itemGuidList.Clear();
			if(pf.object_value == null)
			{
				pf.object_value = this.itemGuidList;
			}
			else
			{
				IList list = pf.object_value as IList;
				list.Clear ();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto031001",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value=this.itemGuidList;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			// The decoded list replaces itemGuidList, and slot 0 stays null until reset or
			// Serialize binds a list again.
			this.itemGuidList = pf.object_value as List<ulong>;
			pf.object_value = null;
		}
	}
}
