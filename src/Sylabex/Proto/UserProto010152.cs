/*
 * Carries a single uint, todayEnterCount, in slot 0. reset zeroes both the slot and the member,
 * and Serialize copies the member into the slot before writing. Deserialize resets, reads, then
 * copies the slot back.
 */
#pragma warning disable 414
using System;

namespace Proto
{
	public class UserProto010152 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint todayEnterCount;
		
		public UserProto010152()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			{
				ProtoField temp_pf = m_field_list[0];
				temp_pf.field_type = 3;
				temp_pf.uint32_value = 0;
				this.todayEnterCount = 0;			
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010152>("UserProto010152", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.todayEnterCount;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
			temp_pf = m_field_list[0];
			// A stream that leaves slot 0 unchanged gives 0 here, from the earlier reset.
			this.todayEnterCount = temp_pf.uint32_value;

		}
	}

}
