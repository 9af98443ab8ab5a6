/*
 * Carries a list of tagProtoSingleMailListData entries, a uint errCode and a list of
 * tagSingleMailItemTakedInfo results in slots 0 to 2. Both lists own their elements and dispose
 * them on reset. Deserialize moves the elements read into each slot over to the matching public
 * list. The slot order must agree across reset, Serialize and Deserialize.
 */
#pragma warning disable 414
using System.Collections.Generic;
using System;

namespace Proto
{
	public class UserProto011006 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagProtoSingleMailListData> mails = new List<tagProtoSingleMailListData>();
		public uint errCode;
		public List<tagSingleMailItemTakedInfo> mailItemTakedResults = new List<tagSingleMailItemTakedInfo>();
		
		public UserProto011006()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			{
				ProtoField temp_pf = m_field_list[0];
				temp_pf.field_type = 108;
				temp_pf.field_type_name = "tagProtoSingleMailListData";
				if ( (this.mails != null ) && ( this.mails.Count > 0 ) )
				{
					for ( int i = 0; i < this.mails.Count; i++ )
					{
						// Each old entry goes back to the factory through Dispose before the list
						// is emptied.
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

			{
				ProtoField temp_pf = m_field_list[1];
				temp_pf.field_type = 3;
				temp_pf.uint32_value = 0;
				// errCode is reset to 0 along with its slot, so a stream that leaves slot 1
				// unchanged yields 0.
				this.errCode = 0;			
			}

			{
				ProtoField temp_pf = m_field_list[2];
				temp_pf.field_type = 108;
				temp_pf.field_type_name = "tagSingleMailItemTakedInfo";
				if ( (this.mailItemTakedResults != null ) && ( this.mailItemTakedResults.Count > 0 ) )
				{
					for ( int i = 0; i < this.mailItemTakedResults.Count; i++ )
					{
						this.mailItemTakedResults[i].Dispose();
					}
					this.mailItemTakedResults.Clear();
				}
				
				if ( temp_pf.object_value == null )
				{
					temp_pf.object_value = this.mailItemTakedResults;
				}
				else
				{
					(temp_pf.object_value as System.Collections.IList).Clear();
				}
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto011006>("UserProto011006", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.mails;
			this.m_field_list[1].uint32_value = this.errCode;
			this.m_field_list[2].object_value = this.mailItemTakedResults;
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
			// temp_list is reused for slot 2 below, so each slot is unlinked and its list emptied
			// before the code moves on.
			temp_pf.object_value = null;
			if ( temp_list != null )
			{
				for ( int i = 0; i < temp_list.Count; i++ )
				{
					mails.Add(temp_list[i] as tagProtoSingleMailListData);
				}
				temp_list.Clear();
			}

			temp_pf = m_field_list[1];
			this.errCode = temp_pf.uint32_value;

			temp_pf = m_field_list[2];
			temp_list = temp_pf.object_value as System.Collections.IList;
			temp_pf.object_value = null;
			if ( temp_list != null )
			{
				for ( int i = 0; i < temp_list.Count; i++ )
				{
					// The as cast adds null for an entry that isn't a tagSingleMailItemTakedInfo;
					// clearing temp_list afterwards drops the read list's hold on the moved
					// results.
					mailItemTakedResults.Add(temp_list[i] as tagSingleMailItemTakedInfo);
				}
				temp_list.Clear();
			}

		}
	}

}
