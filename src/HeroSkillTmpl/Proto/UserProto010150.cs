/*
 * Carries one list of tagTypeDungeonTodayEnterCounter messages. Each reset disposes the elements
 * held in counterDatas, including the reset at the start of Deserialize. Deserialize then copies
 * the newly read elements from slot 0 into counterDatas.
 */
#pragma warning disable 414
using System.Collections.Generic;
using System;

namespace Proto
{
	public class UserProto010150 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagTypeDungeonTodayEnterCounter> counterDatas = new List<tagTypeDungeonTodayEnterCounter>();
		
		public UserProto010150()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField temp_pf = m_field_list[0];
			temp_pf.field_type = 108;
			temp_pf.field_type_name = "tagTypeDungeonTodayEnterCounter";
			// An empty or null list has nothing to dispose, so it goes straight to the slot step.
			if ( (this.counterDatas != null ) && ( this.counterDatas.Count > 0 ) )
			{
				for ( int i = 0; i < this.counterDatas.Count; i++ )
				{
					this.counterDatas[i].Dispose();
				}
				this.counterDatas.Clear();
			}
			
			if ( temp_pf.object_value == null )
			{
				temp_pf.object_value = this.counterDatas;
			}
			else
			{
				(temp_pf.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010150>("UserProto010150", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.counterDatas;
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
			// The slot is nulled before copying, so a later reset links it to counterDatas instead
			// of clearing the read list.
			temp_pf.object_value = null;
			if ( temp_list != null )
			{
				for ( int i = 0; i < temp_list.Count; i++ )
				{
					counterDatas.Add(temp_list[i] as tagTypeDungeonTodayEnterCounter);
				}
				temp_list.Clear();
			}

		}
	}

}
