/*
 * Carries a single ulong, mailUid, in slot 0. reset zeroes both the slot and the member, and
 * Serialize copies the member into the slot before writing. Deserialize resets, reads, then copies
 * the slot back.
 */
#pragma warning disable 414
using System;

namespace Proto
{
	public class UserProto011005 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong mailUid;
		
		public UserProto011005()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			{
				ProtoField temp_pf = m_field_list[0];
				temp_pf.field_type = 4;
				temp_pf.uint64_value = 0;
				this.mailUid = 0;			
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto011005>("UserProto011005", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.mailUid;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
			temp_pf = m_field_list[0];
			// If unserialize_stream leaves slot 0 unchanged, this reads the 0 that reset set.
			this.mailUid = temp_pf.uint64_value;

		}
	}

}
