/*
 * Carries one list of tagSingleDungeonTodayResetData messages through slot 0. The public list owns
 * its elements: reset disposes each one back to the factory before emptying the list. Deserialize
 * moves the elements read into the slot over to the public list.
 */
#pragma warning disable 414
using System.Collections.Generic;
using System;

namespace Proto
{
	public class UserProto010148 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagSingleDungeonTodayResetData> dungeonResetDataList = new List<tagSingleDungeonTodayResetData>();
		
		public UserProto010148()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField temp_pf = m_field_list[0];
			temp_pf.field_type = 108;
			temp_pf.field_type_name = "tagSingleDungeonTodayResetData";
			if ( (this.dungeonResetDataList != null ) && ( this.dungeonResetDataList.Count > 0 ) )
			{
				for ( int i = 0; i < this.dungeonResetDataList.Count; i++ )
				{
					this.dungeonResetDataList[i].Dispose();
				}
				this.dungeonResetDataList.Clear();
			}
			
			if ( temp_pf.object_value == null )
			{
				temp_pf.object_value = this.dungeonResetDataList;
			}
			else
			{
				(temp_pf.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto010148>("UserProto010148", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.dungeonResetDataList;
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
			// Nulling the slot stops it sharing the read list, and the next reset links it to the
			// public list again.
			temp_pf.object_value = null;
			if ( temp_list != null )
			{
				for ( int i = 0; i < temp_list.Count; i++ )
				{
					// An entry of another type becomes a null element through the as cast.
					dungeonResetDataList.Add(temp_list[i] as tagSingleDungeonTodayResetData);
				}
				// Emptying the read list means it no longer holds the elements that were moved.
				temp_list.Clear();
			}

		}
	}

}
