/*
 * Carries one nested tagProtoSingleMailListData, newMail, which is created from the factory by
 * name. reset keeps and resets an existing child or creates a new one. Deserialize disposes the
 * current child and takes whatever object the slot holds after reading.
 */
#pragma warning disable 414
using System;

namespace Proto
{
	public class UserProto011010 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// The child is built at construction, so reset has a child to reset in place.
		/// </summary>
		public tagProtoSingleMailListData newMail = ProtoFactory.Instance().create_instance("tagProtoSingleMailListData") as tagProtoSingleMailListData;
		
		public UserProto011010()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			{
				ProtoField temp_pf = m_field_list[0];
				temp_pf.field_type = 8;
				temp_pf.field_type_name = "tagProtoSingleMailListData";
				if ( this.newMail != null )
				{
					this.newMail.reset();
				}
				else
				{
					this.newMail = ProtoFactory.Instance().create_instance("tagProtoSingleMailListData") as tagProtoSingleMailListData;
				}
				temp_pf.object_value = this.newMail;
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto011010>("UserProto011010", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.newMail;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
			temp_pf = m_field_list[0];
			if ( this.newMail != null )
			{
				this.newMail.Dispose();
			}
			this.newMail = temp_pf.object_value as tagProtoSingleMailListData;
			// Nulling the slot leaves the read child referenced from newMail rather than from the
			// slot, until reset links them again.
			temp_pf.object_value = null;

		}
	}

}
