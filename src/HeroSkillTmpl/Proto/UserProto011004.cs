/*
 * Carries one mail's details over seven slots: uid, title, content, two flags, a list of
 * tagProtoMailAttachmentData and a time value. Each slot index stands for the same member in
 * reset, Serialize and Deserialize, so adding or moving a member means updating all three and the
 * slot count in the constructor. Flags travel as int32 values of 0 or 1. The items list owns its
 * attachment entries and disposes them on reset.
 */
#pragma warning disable 414
using System.Collections.Generic;
using System;

namespace Proto
{
	public class UserProto011004 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong mailUid;
		public string title = string.Empty;
		public string content = string.Empty;
		public bool status;
		public bool hadAttachment;
		public List<tagProtoMailAttachmentData> items = new List<tagProtoMailAttachmentData>();
		public uint mailTime;
		
		public UserProto011004()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}

		public void reset()
		{
			{
				ProtoField temp_pf = m_field_list[0];
				temp_pf.field_type = 4;
				// reset clears both the slot and the member, so a reused instance starts from
				// zeros and empty strings.
				temp_pf.uint64_value = 0;
				this.mailUid = 0;			
			}

			{
				ProtoField temp_pf = m_field_list[1];
				temp_pf.field_type = 7;
				temp_pf.string_value = string.Empty;
				this.title = string.Empty;			
			}

			{
				ProtoField temp_pf = m_field_list[2];
				temp_pf.field_type = 7;
				temp_pf.string_value = string.Empty;
				this.content = string.Empty;			
			}

			{
				ProtoField temp_pf = m_field_list[3];
				temp_pf.field_type = 10;
				temp_pf.int32_value = 0;
				this.status = false;			
			}

			{
				ProtoField temp_pf = m_field_list[4];
				temp_pf.field_type = 10;
				temp_pf.int32_value = 0;
				this.hadAttachment = false;			
			}

			{
				ProtoField temp_pf = m_field_list[5];
				temp_pf.field_type = 108;
				temp_pf.field_type_name = "tagProtoMailAttachmentData";
				// Old attachments are disposed back to the factory before the list is emptied.
				if ( (this.items != null ) && ( this.items.Count > 0 ) )
				{
					for ( int i = 0; i < this.items.Count; i++ )
					{
						this.items[i].Dispose();
					}
					this.items.Clear();
				}
				
				if ( temp_pf.object_value == null )
				{
					temp_pf.object_value = this.items;
				}
				else
				{
					(temp_pf.object_value as System.Collections.IList).Clear();
				}
			}

			{
				ProtoField temp_pf = m_field_list[6];
				temp_pf.field_type = 3;
				temp_pf.uint32_value = 0;
				this.mailTime = 0;			
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto011004>("UserProto011004", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.mailUid;
			this.m_field_list[1].string_value = this.title;
			this.m_field_list[2].string_value = this.content;
			// true is written as 1 and false as 0.
			this.m_field_list[3].int32_value = (this.status==true? 1 : 0);
			this.m_field_list[4].int32_value = (this.hadAttachment==true? 1 : 0);
			this.m_field_list[5].object_value = this.items;
			this.m_field_list[6].uint32_value = this.mailTime;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			System.Collections.IList temp_list = null;
			
			temp_pf = m_field_list[0];
			this.mailUid = temp_pf.uint64_value;

			temp_pf = m_field_list[1];
			this.title = temp_pf.string_value;

			temp_pf = m_field_list[2];
			this.content = temp_pf.string_value;

			temp_pf = m_field_list[3];
			// Any nonzero value reads as true, so an incoming 2 gives status true and 0 gives
			// false.
			this.status = temp_pf.int32_value == 0 ? false : true;

			temp_pf = m_field_list[4];
			this.hadAttachment = temp_pf.int32_value == 0 ? false : true;

			temp_pf = m_field_list[5];
			temp_list = temp_pf.object_value as System.Collections.IList;
			// Nulling the slot means the next reset links it to items instead of clearing the read
			// list.
			temp_pf.object_value = null;
			if ( temp_list != null )
			{
				for ( int i = 0; i < temp_list.Count; i++ )
				{
					// The as cast adds an entry of another type as null.
					items.Add(temp_list[i] as tagProtoMailAttachmentData);
				}
				temp_list.Clear();
			}

			temp_pf = m_field_list[6];
			this.mailTime = temp_pf.uint32_value;

		}
	}

}
