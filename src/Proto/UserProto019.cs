/*
 * Defines two wire messages: a record with a 64-bit guid, a name and a 32-bit kill count, and a
 * message carrying a list of those records. Each class mirrors its public fields into the
 * inherited m_field_list, copying them in before serialize_stream and out after
 * unserialize_stream, and hands itself to ProtoFactory's recycle_instance on Dispose. The list
 * message disposes its elements whenever it is reset.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	public class tagFengshenBattleRankerInfo :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	ulong	playerGuid;
		
		public	string	playerName	=	string.Empty;
		
		public	uint	totalKilledCount;
		
		public tagFengshenBattleRankerInfo()
		{
			// reset reads m_field_list[0] to [2], so the field count is set to 3 before
			// init_fields runs; adding a field means raising it and extending reset, Serialize and
			// Deserialize at the same index.
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			playerGuid = 0;
			
			t = m_field_list[1];
			t.field_type = eFieldType.STRING;
			t.string_value = string.Empty;
			playerName = string.Empty;
			
			t = m_field_list[2];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			totalKilledCount = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagFengshenBattleRankerInfo>("tagFengshenBattleRankerInfo",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = playerGuid;
			
			m_field_list[1].string_value = playerName;
			
			m_field_list[2].uint32_value = totalKilledCount;
			
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset runs first, so a slot the stream leaves untouched reads back as 0 or an empty
		/// string rather than a value from an earlier use of this instance.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			playerGuid = t.uint64_value;
			
			t = m_field_list[1];
			playerName = t.string_value;
			
			t = m_field_list[2];
			totalKilledCount = t.uint32_value;
			
			
			
		}
		
	}
	
	
	public class UserProto019088 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	List<tagFengshenBattleRankerInfo >	 rankList = new List<tagFengshenBattleRankerInfo >();
		
		public UserProto019088()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.REPEATED_MESSAGE;
			t.field_type_name = "tagFengshenBattleRankerInfo";
			// Each element is disposed before the list is emptied.
			if(rankList != null && rankList.Count > 0)
			{
				for(int i = 0; i < rankList.Count; ++i)
				{
					rankList[i].Dispose();
				}
				rankList.Clear();
			}
			if(t.object_value == null)
			{
				t.object_value = rankList;
			}
			else
			{
				(t.object_value as IList).Clear();
			}
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto019088>("UserProto019088",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].object_value = rankList;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			IList tlist = null;
			t = m_field_list[0];
			// The decoded list is read out of the slot and the slot set to null, so the next reset
			// links it back to rankList; each entry is appended to rankList through an as cast,
			// and tlist is then cleared.
			tlist = t.object_value as IList;
			t.object_value = null;
			if(tlist != null)
			{
				for(int i = 0; i < tlist.Count; ++i)
				{
					rankList.Add(tlist[i] as tagFengshenBattleRankerInfo);
				}
				tlist.Clear();
			}

		}
		
	}
	
	
}
