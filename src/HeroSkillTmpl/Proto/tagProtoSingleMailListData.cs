/*
 * Holds one entry of a mail list: uid, title, read and attachment flags, and two uint time values,
 * in slots 0 to 5. It has only scalar and string members, so reset just zeroes each slot and
 * member, and Serialize and Deserialize copy them by slot index. The mail messages in these files
 * create it through the factory under its class name and dispose it there.
 */
#pragma warning disable 414
using System;

namespace Proto
{
	public class tagProtoSingleMailListData : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong mailUid;
		public string title = string.Empty;
		public bool status;
		public bool hadAttachment;
		public uint mailTime;
		public uint validTime;
		
		public tagProtoSingleMailListData()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}

		/// <summary>
		/// The slot indexes here must match the ones used in Serialize and Deserialize.
		/// </summary>
		public void reset()
		{
			{
				ProtoField temp_pf = m_field_list[0];
				temp_pf.field_type = 4;
				temp_pf.uint64_value = 0;
				this.mailUid = 0;			
			}

			{
				ProtoField temp_pf = m_field_list[1];
				// Strings reset to string.Empty, not null, so a reused instance reads as having an
				// empty title.
				temp_pf.field_type = 7;
				temp_pf.string_value = string.Empty;
				this.title = string.Empty;			
			}

			{
				ProtoField temp_pf = m_field_list[2];
				temp_pf.field_type = 10;
				temp_pf.int32_value = 0;
				this.status = false;			
			}

			{
				ProtoField temp_pf = m_field_list[3];
				temp_pf.field_type = 10;
				temp_pf.int32_value = 0;
				this.hadAttachment = false;			
			}

			{
				ProtoField temp_pf = m_field_list[4];
				temp_pf.field_type = 3;
				temp_pf.uint32_value = 0;
				this.mailTime = 0;			
			}

			{
				ProtoField temp_pf = m_field_list[5];
				temp_pf.field_type = 3;
				temp_pf.uint32_value = 0;
				this.validTime = 0;			
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagProtoSingleMailListData>("tagProtoSingleMailListData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.mailUid;
			this.m_field_list[1].string_value = this.title;
			// Flags go out as 1 for true and 0 for false.
			this.m_field_list[2].int32_value = (this.status==true? 1 : 0);
			this.m_field_list[3].int32_value = (this.hadAttachment==true? 1 : 0);
			this.m_field_list[4].uint32_value = this.mailTime;
			this.m_field_list[5].uint32_value = this.validTime;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
			temp_pf = m_field_list[0];
			this.mailUid = temp_pf.uint64_value;

			temp_pf = m_field_list[1];
			this.title = temp_pf.string_value;

			temp_pf = m_field_list[2];
			// Any nonzero int32 reads as true; for example, 3 gives status true.
			this.status = temp_pf.int32_value == 0 ? false : true;

			temp_pf = m_field_list[3];
			this.hadAttachment = temp_pf.int32_value == 0 ? false : true;

			temp_pf = m_field_list[4];
			this.mailTime = temp_pf.uint32_value;

			temp_pf = m_field_list[5];
			this.validTime = temp_pf.uint32_value;

		}
	}

}
