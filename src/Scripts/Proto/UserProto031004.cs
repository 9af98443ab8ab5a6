/*
 * Carries a list of nested tagSingleShengqiData messages in one OBJECT slot whose element type is
 * given by name. Unlike the plain-value lists, reset disposes each element before clearing.
 * Deserialize copies elements into this object's list instead of adopting the decoded list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class UserProto031004 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 圣器数据列表
		/// </summary>
		public List<tagSingleShengqiData> shengqiDataList = new List<tagSingleShengqiData>(); 

		public UserProto031004 () 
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
			pf.field_type=MESSAGE_FIELD_TYPE.OBJECT;
			// The element type is recorded by name on the slot alongside the OBJECT type.
			pf.field_type_name = "tagSingleShengqiData";
			if(this.shengqiDataList!=null&&this.shengqiDataList.Count>0)
			{
				// Each element is disposed before the list is cleared, so after reset this object
				// holds none of them.
				for(int i=0;i<this.shengqiDataList.Count;i++)
				{
					this.shengqiDataList[i].Dispose();
				}
				this.shengqiDataList.Clear();
			}
			if(pf.object_value == null)
			{
				pf.object_value = this.shengqiDataList;
			}
			else
			{
				IList list = pf.object_value as IList;
				list.Clear ();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto031004",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value=this.shengqiDataList;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			IList templist = pf.object_value as IList;
			pf.object_value = null;
			if(templist != null)
			{
				// Elements are appended one by one with an as-cast, so an entry of another type is
				// added as null. The decoded list is then cleared and dropped from the slot.
				for (int i=0;i<templist.Count;i++)
				{
					this.shengqiDataList.Add (templist[i] as tagSingleShengqiData);
				}
				templist.Clear();
			}
		}
	}
}
