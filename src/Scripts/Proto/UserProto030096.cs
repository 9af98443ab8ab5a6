/*
 * Carries a list of unsigned 32-bit proposal levels in one VECTOR slot. The list is shared with
 * the slot while writing and moved out of it after reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class UserProto030096 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 求婚等级列表
		/// </summary>
		public List<uint> proposeMarriageLevelList = new List<uint>(); 

		public UserProto030096 () 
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
			pf.field_type=MESSAGE_FIELD_TYPE.VECTOR;
			this.proposeMarriageLevelList.Clear();
			// An empty slot is bound to this object's list so that both share one instance; an
			// occupied slot has its own list cleared instead.
			if(pf.object_value == null)
			{
				pf.object_value = this.proposeMarriageLevelList;
			}
			else
			{
				IList list = pf.object_value as IList;
				list.Clear ();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto030096",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value=this.proposeMarriageLevelList;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			// Taking the list out and nulling the slot leaves this object as its sole holder. A
			// later reset clears it and puts it back into the slot.
			this.proposeMarriageLevelList = pf.object_value as List<uint>;
			pf.object_value = null;
		}
	}
}
