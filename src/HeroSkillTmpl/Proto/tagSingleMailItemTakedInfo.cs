/*
 * Reports the items taken from one mail: a ulong mailGuid and a list of tagItemGainedNoticeData in
 * slots 0 and 1. itemList owns its elements and disposes them on reset. Deserialize moves the
 * elements read into slot 1 over to itemList.
 */
#pragma warning disable 414
using System.Collections.Generic;
using System;

namespace Proto
{
	public class tagSingleMailItemTakedInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong mailGuid;
		public List<tagItemGainedNoticeData> itemList = new List<tagItemGainedNoticeData>();
		
		public tagSingleMailItemTakedInfo()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			{
				ProtoField temp_pf = m_field_list[0];
				temp_pf.field_type = 4;
				temp_pf.uint64_value = 0;
				this.mailGuid = 0;			
			}

			{
				ProtoField temp_pf = m_field_list[1];
				temp_pf.field_type = 108;
				temp_pf.field_type_name = "tagItemGainedNoticeData";
				if ( (this.itemList != null ) && ( this.itemList.Count > 0 ) )
				{
					for ( int i = 0; i < this.itemList.Count; i++ )
					{
						// Each old element is disposed before the list is emptied.
						this.itemList[i].Dispose();
					}
					this.itemList.Clear();
				}
				
				if ( temp_pf.object_value == null )
				{
					temp_pf.object_value = this.itemList;
				}
				else
				{
					(temp_pf.object_value as System.Collections.IList).Clear();
				}
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleMailItemTakedInfo>("tagSingleMailItemTakedInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.mailGuid;
			this.m_field_list[1].object_value = this.itemList;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			System.Collections.IList temp_list = null;
			
			temp_pf = m_field_list[0];
			this.mailGuid = temp_pf.uint64_value;

			temp_pf = m_field_list[1];
			temp_list = temp_pf.object_value as System.Collections.IList;
			// The slot is nulled so the next reset links it to itemList instead of clearing the
			// read list.
			temp_pf.object_value = null;
			if ( temp_list != null )
			{
				for ( int i = 0; i < temp_list.Count; i++ )
				{
					// The as cast adds an entry of another type as null.
					itemList.Add(temp_list[i] as tagItemGainedNoticeData);
				}
				temp_list.Clear();
			}

		}
	}

}
