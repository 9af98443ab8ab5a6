/*
 * Pairs a uint dungeonID with a uint todayExtraResetCount in slots 0 and 1. reset zeroes both
 * slots and members, and Serialize copies the members into the slots before writing. Deserialize
 * resets, reads, then copies the slots back. UserProto010148 holds a list of these and disposes
 * them on reset.
 */
#pragma warning disable 414
using System;

namespace Proto
{
	public class tagSingleDungeonTodayResetData : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint dungeonID;
		public uint todayExtraResetCount;
		
		public tagSingleDungeonTodayResetData()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			{
				ProtoField temp_pf = m_field_list[0];
				temp_pf.field_type = 3;
				temp_pf.uint32_value = 0;
				this.dungeonID = 0;			
			}

			{
				ProtoField temp_pf = m_field_list[1];
				temp_pf.field_type = 3;
				temp_pf.uint32_value = 0;
				this.todayExtraResetCount = 0;			
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleDungeonTodayResetData>("tagSingleDungeonTodayResetData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.dungeonID;
			this.m_field_list[1].uint32_value = this.todayExtraResetCount;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// If the stream leaves a slot unchanged, its member reads back as 0 because of this
			// reset.
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
			temp_pf = m_field_list[0];
			this.dungeonID = temp_pf.uint32_value;

			temp_pf = m_field_list[1];
			this.todayExtraResetCount = temp_pf.uint32_value;

		}
	}

}
