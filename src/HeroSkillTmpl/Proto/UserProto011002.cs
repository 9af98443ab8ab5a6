/*
 * Carries one list of tagProtoSingleMailListData entries, mails, through slot 0. Serialize writes
 * the list by reference from the slot. Deserialize resets, which disposes the old entries, reads
 * the stream, then appends each read entry to mails and empties the read list.
 */
#pragma warning disable 414
using System.Collections.Generic;
using System;

namespace Proto
{
	public class UserProto011002 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagProtoSingleMailListData> mails = new List<tagProtoSingleMailListData>();
		
		public UserProto011002()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField temp_pf = m_field_list[0];
			temp_pf.field_type = 108;
			temp_pf.field_type_name = "tagProtoSingleMailListData";
			if ( (this.mails != null ) && ( this.mails.Count > 0 ) )
			{
				for ( int i = 0; i < this.mails.Count; i++ )
				{
					// Disposing hands each old entry back to the factory before the list drops it.
					this.mails[i].Dispose();
				}
				this.mails.Clear();
			}
			
			if ( temp_pf.object_value == null )
			{
				temp_pf.object_value = this.mails;
			}
			else
			{
				(temp_pf.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto011002>("UserProto011002", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.mails;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			System.Collections.IList temp_list = null;
			temp_pf = m_field_list[0];
			temp_list = temp_pf.object_value as System.Collections.IList;
			temp_pf.object_value = null;
			if ( temp_list != null )
			{
				for ( int i = 0; i < temp_list.Count; i++ )
				{
					// The as cast gives a null element for any entry that isn't a
					// tagProtoSingleMailListData.
					mails.Add(temp_list[i] as tagProtoSingleMailListData);
				}
				temp_list.Clear();
			}

		}
	}

}
