/*
 * Defines pooled message types that each mirror their public members into the ProtoField slot list
 * inherited from ProtoMessage. Each constructor sets m_field_size, calls init_fields and then
 * reset, which stamps every slot with a field_type tag (plus a field_type_name for nested messages
 * and message lists) and zeroes both slot and member. Serialize copies the public members into the
 * slots and calls serialize_stream; Deserialize resets, calls unserialize_stream, then copies slot
 * values back, taking nested objects and lists out of their slots and nulling those slots. Dispose
 * hands the instance back to ProtoFactory under its runtime type name, and nested members are
 * obtained from and returned to that same factory.
 */
using System.Collections.Generic;

namespace Proto
{

	// Proto definition for packet UserProto012020 
	public class UserProto012020 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		public ulong friendUid = 0;   
		public uint  online = 0;   
		public bool  isRobotPlayer = false;   
		/// <summary>
		/// m_field_size is set before init_fields runs, and reset then indexes slots 0 to 2, so
		/// adding a member means raising this count together with matching entries at the next
		/// index in reset, Serialize and Deserialize.
		/// </summary>
		public UserProto012020()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		/// <summary>
		/// Sets each slot's type tag and clears both the slot value and its public member; the
		/// constructor and Deserialize both depend on it to start from zeroed state.
		/// </summary>
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			// The tag must agree with the value member the slot uses: in these classes 4 goes with
			// uint64_value, 3 with uint32_value, 7 with string_value and 10 with an int32_value
			// that carries a bool.
			__field.field_type = 4;
			__field.uint64_value = 0;
			friendUid = 0;

			__field = m_field_list[1];
			__field.field_type = 3;
			__field.uint32_value = 0;
			online = 0;

			__field = m_field_list[2];
			// The bool has no slot member of its own, so it is kept in int32_value as 0 or 1.
			__field.field_type = 10;
			__field.int32_value = 0;
			isRobotPlayer = false;

		}

		/// <summary>
		/// Returns this object to the factory pool keyed by GetType().Name; it does not call reset
		/// itself.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		/// <summary>
		/// The public members are what gets written: they are copied into the slots immediately
		/// before serialize_stream, so edits made after construction or Deserialize are picked up.
		/// </summary>
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].uint64_value = friendUid;
			m_field_list[1].uint32_value = online;
			// true is written as 1 and false as 0.
			m_field_list[2].int32_value = (isRobotPlayer== true)?1:0;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			// reset runs first so any slot unserialize_stream leaves untouched reads as zero
			// instead of a value left over from the last message this pooled object held.
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			friendUid = __field.uint64_value;

		    __field = m_field_list[1];
			online = __field.uint32_value;

		    __field = m_field_list[2];
			// Any nonzero integer reads as true, so a stored 2 gives true and only 0 gives false.
			isRobotPlayer = (__field.int32_value == 0)?false:true;

		}


	}


	// Proto definition for packet VoiceChatData 
	public class tagVoiceChatData :ProtoMessage,System.IDisposable,IObjectInPool
	{
		public string shareFileID = string.Empty;   
		public uint  voiceSecond = 0;   
		public tagVoiceChatData()
		{
			// Two slots: index 0 holds the string, index 1 the uint, in the same order in every
			// method below.
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 7;
			// Both the slot and the member are reset to string.Empty, so a freshly reset object
			// reports an empty string.
			__field.string_value = string.Empty;
			shareFileID = string.Empty;

			__field = m_field_list[1];
			__field.field_type = 3;
			__field.uint32_value = 0;
			voiceSecond = 0;

		}

		public void Dispose()
		{
			// Owners such as tagProtoSingleChatData call this when replacing their nested
			// instance, which puts the object back into the pool under its type name.
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].string_value = shareFileID;
			m_field_list[1].uint32_value = voiceSecond;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			// Same reset-then-read order as the other messages, so a reused instance starts from
			// empty values.
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			shareFileID = __field.string_value;

		    __field = m_field_list[1];
			voiceSecond = __field.uint32_value;

		}


	}


	// Proto definition for packet ProtoSingleChatData 
	public class tagProtoSingleChatData :ProtoMessage,System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// The list object itself is handed to slot 0; after Deserialize this member is replaced by
		/// the list the slot held rather than refilled.
		/// </summary>
		public List <uint>	chatType = new List<uint>();	   
		public ulong fromUid = 0;   
		public uint  objType = 0;   
		public string content = string.Empty;   
		public string fromName = string.Empty;   
		public uint  playerLevel = 0;   
		public string guildName = string.Empty;   
		public int VIP = 0;   
		public uint  career = 0;   
		public ulong toUid = 0;   
		/// <summary>
		/// Holds pooled tagSingleItemData elements: reset disposes each one back to the factory
		/// before clearing, so references to them must not be kept past a reset.
		/// </summary>
		public List<tagSingleItemData> itemList	= new List<tagSingleItemData>();   
		public List<tagBroadcastSinglePlayerData> playerList	= new List<tagBroadcastSinglePlayerData>();   
		public ulong guildGuid = 0;   
		public ulong photoID = 0;   
		public bool  voiceChatFlag = false;   
		/// <summary>
		/// Instance field initializers run before the constructor body, so reset below finds a
		/// pooled instance here and resets it instead of creating one; the as cast leaves null if
		/// the factory returns another type, in which case reset asks the factory again.
		/// </summary>
		public tagVoiceChatData voiceChatContent  = ProtoFactory.Instance().create_instance("tagVoiceChatData") as tagVoiceChatData;   
		public uint  playerZZLevel = 0;   
		public tagProtoSingleChatData()
		{
			// Seventeen slots, indexed 0 to 16 in the same order in reset, Serialize and
			// Deserialize; the index, not the member name, ties a member to its slot.
			m_field_size = 17;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			// Slot 0 carries a list object rather than a scalar, and needs no field_type_name,
			// unlike the message lists tagged 108 below.
			__field.field_type = 103;
			chatType.Clear();
			// An empty slot, such as one nulled by Deserialize, gets the member list bound to it;
			// otherwise the list the slot already holds is cleared, which after the constructor is
			// this same chatType list.
			if( __field.object_value == null )
			{
				__field.object_value = chatType;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}

			__field = m_field_list[1];
			__field.field_type = 4;
			__field.uint64_value = 0;
			fromUid = 0;

			__field = m_field_list[2];
			__field.field_type = 3;
			__field.uint32_value = 0;
			objType = 0;

			__field = m_field_list[3];
			__field.field_type = 7;
			__field.string_value = string.Empty;
			content = string.Empty;

			__field = m_field_list[4];
			__field.field_type = 7;
			__field.string_value = string.Empty;
			fromName = string.Empty;

			__field = m_field_list[5];
			__field.field_type = 3;
			__field.uint32_value = 0;
			playerLevel = 0;

			__field = m_field_list[6];
			__field.field_type = 7;
			__field.string_value = string.Empty;
			guildName = string.Empty;

			__field = m_field_list[7];
			// VIP is the only signed integer member here; tag 1 goes with int32_value.
			__field.field_type = 1;
			__field.int32_value = 0;
			VIP = 0;

			__field = m_field_list[8];
			__field.field_type = 3;
			__field.uint32_value = 0;
			career = 0;

			__field = m_field_list[9];
			__field.field_type = 4;
			__field.uint64_value = 0;
			toUid = 0;

			__field = m_field_list[10];
			// A message list slot names its element class in field_type_name, here
			// tagSingleItemData.
			__field.field_type = 108;
			__field.field_type_name = "tagSingleItemData";
			// Each element is returned to the pool before the list is emptied: with 3 items, three
			// Dispose calls run and Clear leaves Count 0; an empty list skips straight to the slot
			// binding.
			if ( itemList != null &&  itemList.Count > 0 )
			{
				for ( int i = 0 ; i < itemList.Count ; ++i )
				{
					itemList[i].Dispose();
				}
				itemList.Clear() ;
			}
			// Same binding rule as slot 0: rebind the member list if the slot was nulled,
			// otherwise clear the list it holds.
			if( __field.object_value == null )
			{
				__field.object_value = itemList;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}

			__field = m_field_list[11];
			__field.field_type = 108;
			__field.field_type_name = "tagBroadcastSinglePlayerData";
			// Same dispose-then-clear handling as itemList, for tagBroadcastSinglePlayerData
			// elements.
			if ( playerList != null &&  playerList.Count > 0 )
			{
				for ( int i = 0 ; i < playerList.Count ; ++i )
				{
					playerList[i].Dispose();
				}
				playerList.Clear() ;
			}
			if( __field.object_value == null )
			{
				__field.object_value = playerList;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}

			__field = m_field_list[12];
			__field.field_type = 4;
			__field.uint64_value = 0;
			guildGuid = 0;

			__field = m_field_list[13];
			__field.field_type = 4;
			__field.uint64_value = 0;
			photoID = 0;

			__field = m_field_list[14];
			__field.field_type = 10;
			__field.int32_value = 0;
			// Stored as 0 in int32_value, and Serialize writes 1 for true.
			voiceChatFlag = false;

			__field = m_field_list[15];
			// Tag 8 with a field_type_name marks one nested message; the existing instance is
			// reset and reused, then rebound to the slot because Deserialize leaves this slot
			// null.
			__field.field_type = 8;
			__field.field_type_name = "tagVoiceChatData";
			if( voiceChatContent != null )
			{
				voiceChatContent.reset();
			}
			else
			{
			    voiceChatContent = ProtoFactory.Instance().create_instance("tagVoiceChatData") as tagVoiceChatData;
			}
			__field.object_value = voiceChatContent;

			__field = m_field_list[16];
			__field.field_type = 3;
			__field.uint32_value = 0;
			playerZZLevel = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			// Lists and the nested message are assigned by reference, so the stream reads the
			// current member objects; this also refills slots that Deserialize nulled.
			m_field_list[0].object_value = chatType;
			m_field_list[1].uint64_value = fromUid;
			m_field_list[2].uint32_value = objType;
			m_field_list[3].string_value = content;
			m_field_list[4].string_value = fromName;
			m_field_list[5].uint32_value = playerLevel;
			m_field_list[6].string_value = guildName;
			m_field_list[7].int32_value = VIP;
			m_field_list[8].uint32_value = career;
			m_field_list[9].uint64_value = toUid;
			m_field_list[10].object_value = itemList;
			m_field_list[11].object_value = playerList;
			m_field_list[12].uint64_value = guildGuid;
			m_field_list[13].uint64_value = photoID;
			m_field_list[14].int32_value = (voiceChatFlag== true)?1:0;
			m_field_list[15].object_value = voiceChatContent;
			m_field_list[16].uint32_value = playerZZLevel;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			// reset disposes the item and player elements and resets the nested voice object, so
			// both lists are empty before decoded elements are appended below.
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			// chatType now points at whatever list unserialize_stream left in the slot; if that
			// object is not a List<uint> the as cast makes chatType null. Nulling the slot passes
			// the list to the member so the next reset rebinds it.
			chatType = __field.object_value as List<uint> ;
			__field.object_value = null;

		    __field = m_field_list[1];
			fromUid = __field.uint64_value;

		    __field = m_field_list[2];
			objType = __field.uint32_value;

		    __field = m_field_list[3];
			content = __field.string_value;

		    __field = m_field_list[4];
			fromName = __field.string_value;

		    __field = m_field_list[5];
			playerLevel = __field.uint32_value;

		    __field = m_field_list[6];
			guildName = __field.string_value;

		    __field = m_field_list[7];
			VIP = __field.int32_value;

		    __field = m_field_list[8];
			career = __field.uint32_value;

		    __field = m_field_list[9];
			toUid = __field.uint64_value;

		    __field = m_field_list[10];
			// The decoded elements are moved into the member list one by one and the temporary
			// list is emptied, leaving them referenced from itemList; an element of another type
			// is added as null by the as cast.
			System.Collections.IList 	tmp_list_10 = __field.object_value as System.Collections.IList;
			__field.object_value = null;
			if( tmp_list_10 != null )
			{
				for( int i = 0 ; i < tmp_list_10.Count ; ++i )
				{
					itemList.Add( tmp_list_10[i] as tagSingleItemData  );
				}
				tmp_list_10.Clear();
			}

		    __field = m_field_list[11];
			// Same move-and-empty step as slot 10, for tagBroadcastSinglePlayerData elements.
			System.Collections.IList 	tmp_list_11 = __field.object_value as System.Collections.IList;
			__field.object_value = null;
			if( tmp_list_11 != null )
			{
				for( int i = 0 ; i < tmp_list_11.Count ; ++i )
				{
					playerList.Add( tmp_list_11[i] as tagBroadcastSinglePlayerData  );
				}
				tmp_list_11.Clear();
			}

		    __field = m_field_list[12];
			guildGuid = __field.uint64_value;

		    __field = m_field_list[13];
			photoID = __field.uint64_value;

		    __field = m_field_list[14];
			voiceChatFlag = (__field.int32_value == 0)?false:true;

		    __field = m_field_list[15];
			// The instance that reset prepared is returned to the pool before the decoded one
			// replaces it; if the slot held no tagVoiceChatData the member becomes null and the
			// next reset obtains a fresh one from the factory.
			if( voiceChatContent != null )
			{
				voiceChatContent.Dispose();
			}
			voiceChatContent = __field.object_value as tagVoiceChatData;
			__field.object_value = null;

		    __field = m_field_list[16];
			playerZZLevel = __field.uint32_value;

		}


	}


	// Proto definition for packet ProtoSingleBrocastData 
	public class tagProtoSingleBrocastData :ProtoMessage,System.IDisposable,IObjectInPool
	{
		public uint  type = 0;   
		public uint  area = 0;   
		public uint  minLevel = 0;   
		public string content = string.Empty;   
		public uint  priority = 0;   
		public tagProtoSingleBrocastData()
		{
			// Five scalar slots with no nested or list members, so reset and Deserialize need no
			// pool handling.
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 3;
			__field.uint32_value = 0;
			type = 0;

			__field = m_field_list[1];
			__field.field_type = 3;
			__field.uint32_value = 0;
			area = 0;

			__field = m_field_list[2];
			__field.field_type = 3;
			__field.uint32_value = 0;
			minLevel = 0;

			__field = m_field_list[3];
			__field.field_type = 7;
			__field.string_value = string.Empty;
			content = string.Empty;

			__field = m_field_list[4];
			__field.field_type = 3;
			__field.uint32_value = 0;
			priority = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].uint32_value = type;
			m_field_list[1].uint32_value = area;
			m_field_list[2].uint32_value = minLevel;
			m_field_list[3].string_value = content;
			m_field_list[4].uint32_value = priority;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			// A reused instance is cleared before reading, so a missing slot value shows as 0 or
			// string.Empty.
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			type = __field.uint32_value;

		    __field = m_field_list[1];
			area = __field.uint32_value;

		    __field = m_field_list[2];
			minLevel = __field.uint32_value;

		    __field = m_field_list[3];
			content = __field.string_value;

		    __field = m_field_list[4];
			priority = __field.uint32_value;

		}


	}


	// Proto definition for packet UserProto012021 
	public class UserProto012021 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		public uint  chatType = 0;   
		public ulong fromUid = 0;   
		public string content = string.Empty;   
		public ulong toUid = 0;   
		/// <summary>
		/// Elements are pooled: reset disposes them before clearing, as in tagProtoSingleChatData.
		/// </summary>
		public List<tagSingleItemData> itemList	= new List<tagSingleItemData>();   
		public bool  voiceChatFlag = false;   
		/// <summary>
		/// Created by the field initializer before the constructor body, so the first reset finds
		/// it non-null and only resets it.
		/// </summary>
		public tagVoiceChatData voiceChatContent  = ProtoFactory.Instance().create_instance("tagVoiceChatData") as tagVoiceChatData;   
		public UserProto012021()
		{
			// Seven slots, 0 to 6, matching the order used in reset, Serialize and Deserialize.
			m_field_size = 7;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 3;
			__field.uint32_value = 0;
			chatType = 0;

			__field = m_field_list[1];
			__field.field_type = 4;
			__field.uint64_value = 0;
			fromUid = 0;

			__field = m_field_list[2];
			__field.field_type = 7;
			__field.string_value = string.Empty;
			content = string.Empty;

			__field = m_field_list[3];
			__field.field_type = 4;
			__field.uint64_value = 0;
			toUid = 0;

			__field = m_field_list[4];
			__field.field_type = 108;
			__field.field_type_name = "tagSingleItemData";
			// Dispose each pooled item, then clear; an empty list is left as is.
			if ( itemList != null &&  itemList.Count > 0 )
			{
				for ( int i = 0 ; i < itemList.Count ; ++i )
				{
					itemList[i].Dispose();
				}
				itemList.Clear() ;
			}
			// Rebind the member list if Deserialize nulled the slot, otherwise clear the list the
			// slot holds.
			if( __field.object_value == null )
			{
				__field.object_value = itemList;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}

			__field = m_field_list[5];
			__field.field_type = 10;
			__field.int32_value = 0;
			voiceChatFlag = false;

			__field = m_field_list[6];
			__field.field_type = 8;
			__field.field_type_name = "tagVoiceChatData";
			// Reuses the nested instance when present and rebinds it to slot 6, which Deserialize
			// leaves null.
			if( voiceChatContent != null )
			{
				voiceChatContent.reset();
			}
			else
			{
			    voiceChatContent = ProtoFactory.Instance().create_instance("tagVoiceChatData") as tagVoiceChatData;
			}
			__field.object_value = voiceChatContent;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].uint32_value = chatType;
			m_field_list[1].uint64_value = fromUid;
			m_field_list[2].string_value = content;
			m_field_list[3].uint64_value = toUid;
			m_field_list[4].object_value = itemList;
			m_field_list[5].int32_value = (voiceChatFlag== true)?1:0;
			m_field_list[6].object_value = voiceChatContent;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			chatType = __field.uint32_value;

		    __field = m_field_list[1];
			fromUid = __field.uint64_value;

		    __field = m_field_list[2];
			content = __field.string_value;

		    __field = m_field_list[3];
			toUid = __field.uint64_value;

		    __field = m_field_list[4];
			// Decoded items are moved into itemList and the temporary list emptied; the slot is
			// nulled first so the next reset rebinds itemList.
			System.Collections.IList 	tmp_list_4 = __field.object_value as System.Collections.IList;
			__field.object_value = null;
			if( tmp_list_4 != null )
			{
				for( int i = 0 ; i < tmp_list_4.Count ; ++i )
				{
					itemList.Add( tmp_list_4[i] as tagSingleItemData  );
				}
				tmp_list_4.Clear();
			}

		    __field = m_field_list[5];
			voiceChatFlag = (__field.int32_value == 0)?false:true;

		    __field = m_field_list[6];
			// The instance reset prepared goes back to the pool before the decoded one takes its
			// place; a slot without a tagVoiceChatData leaves the member null until the next reset
			// refills it.
			if( voiceChatContent != null )
			{
				voiceChatContent.Dispose();
			}
			voiceChatContent = __field.object_value as tagVoiceChatData;
			__field.object_value = null;

		}


	}


	// Proto definition for packet UserProto012022 
	public class UserProto012022 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// One pooled tagProtoSingleChatData; resetting it also disposes its lists' elements and
		/// resets its voice object.
		/// </summary>
		public tagProtoSingleChatData chatInfo  = ProtoFactory.Instance().create_instance("tagProtoSingleChatData") as tagProtoSingleChatData;   
		public UserProto012022()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 8;
			__field.field_type_name = "tagProtoSingleChatData";
			// Reuse and reset the existing record, or fetch a new one from the factory if a
			// previous Deserialize left the member null.
			if( chatInfo != null )
			{
				chatInfo.reset();
			}
			else
			{
			    chatInfo = ProtoFactory.Instance().create_instance("tagProtoSingleChatData") as tagProtoSingleChatData;
			}
			__field.object_value = chatInfo;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = chatInfo;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			// The reset record is returned to the pool and replaced by the decoded one; this
			// message's own Dispose recycles only itself, not chatInfo.
			if( chatInfo != null )
			{
				chatInfo.Dispose();
			}
			chatInfo = __field.object_value as tagProtoSingleChatData;
			__field.object_value = null;

		}


	}


	// Proto definition for packet UserProto012023 
	public class UserProto012023 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		public uint  chatType = 0;   
		public ulong toUid = 0;   
		public UserProto012023()
		{
			// Two scalar slots: a uint at index 0 and a ulong at index 1.
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 3;
			__field.uint32_value = 0;
			chatType = 0;

			__field = m_field_list[1];
			__field.field_type = 4;
			__field.uint64_value = 0;
			toUid = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].uint32_value = chatType;
			m_field_list[1].uint64_value = toUid;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			chatType = __field.uint32_value;

		    __field = m_field_list[1];
			toUid = __field.uint64_value;

		}


	}


	// Proto definition for packet UserProto012024 
	public class UserProto012024 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// Holds pooled tagProtoSingleChatData records; reset disposes each one, and each of those
		/// resets cascade into its own nested lists.
		/// </summary>
		public List<tagProtoSingleChatData>	chatInfos	= new List<tagProtoSingleChatData>();   
		public UserProto012024()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 108;
			__field.field_type_name = "tagProtoSingleChatData";
			// With 2 records, two Dispose calls run before Clear; an empty list skips both steps.
			if ( chatInfos != null &&  chatInfos.Count > 0 )
			{
				for ( int i = 0 ; i < chatInfos.Count ; ++i )
				{
					chatInfos[i].Dispose();
				}
				chatInfos.Clear() ;
			}
			if( __field.object_value == null )
			{
				__field.object_value = chatInfos;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = chatInfos;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			// Records decoded by unserialize_stream are moved into chatInfos and the temporary
			// list emptied; the slot is nulled so the next reset rebinds chatInfos.
			System.Collections.IList 	tmp_list_0 = __field.object_value as System.Collections.IList;
			__field.object_value = null;
			if( tmp_list_0 != null )
			{
				for( int i = 0 ; i < tmp_list_0.Count ; ++i )
				{
					chatInfos.Add( tmp_list_0[i] as tagProtoSingleChatData  );
				}
				tmp_list_0.Clear();
			}
		}


	}


	// Proto definition for packet UserProto012025 
	public class UserProto012025 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		public UserProto012025()
		{
			// No slots: m_field_size is 0 and reset has nothing to clear, so Serialize and
			// Deserialize only pass the empty slot list through the base stream methods.
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);
		}


	}


	// Proto definition for packet UserProto012026 
	public class UserProto012026 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// Same layout and pooled ownership handling as chatInfos in UserProto012024.
		/// </summary>
		public List<tagProtoSingleChatData>	chatInfos	= new List<tagProtoSingleChatData>();   
		public UserProto012026()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 108;
			__field.field_type_name = "tagProtoSingleChatData";
			// Each pooled record is disposed before the list is cleared, so none stay reachable
			// after a reset.
			if ( chatInfos != null &&  chatInfos.Count > 0 )
			{
				for ( int i = 0 ; i < chatInfos.Count ; ++i )
				{
					chatInfos[i].Dispose();
				}
				chatInfos.Clear() ;
			}
			if( __field.object_value == null )
			{
				__field.object_value = chatInfos;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = chatInfos;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			// Decoded records are moved into chatInfos one by one; an element of another type is
			// added as null by the as cast.
			System.Collections.IList 	tmp_list_0 = __field.object_value as System.Collections.IList;
			__field.object_value = null;
			if( tmp_list_0 != null )
			{
				for( int i = 0 ; i < tmp_list_0.Count ; ++i )
				{
					chatInfos.Add( tmp_list_0[i] as tagProtoSingleChatData  );
				}
				tmp_list_0.Clear();
			}
		}


	}


	// Proto definition for packet UserProto012027 
	public class UserProto012027 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		public string name = string.Empty;   
		public UserProto012027()
		{
			// A single string slot at index 0.
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 7;
			__field.string_value = string.Empty;
			name = string.Empty;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].string_value = name;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			name = __field.string_value;

		}


	}


	// Proto definition for packet UserProto012028 
	public class UserProto012028 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// Filled by the field initializer from the factory, so the constructor's reset only resets
		/// it.
		/// </summary>
		public tagProtoSingleFriendApplyData playerInfo  = ProtoFactory.Instance().create_instance("tagProtoSingleFriendApplyData") as tagProtoSingleFriendApplyData;   
		public UserProto012028()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 8;
			__field.field_type_name = "tagProtoSingleFriendApplyData";
			// Reuse and reset the nested instance, or fetch one if Deserialize left the member
			// null.
			if( playerInfo != null )
			{
				playerInfo.reset();
			}
			else
			{
			    playerInfo = ProtoFactory.Instance().create_instance("tagProtoSingleFriendApplyData") as tagProtoSingleFriendApplyData;
			}
			__field.object_value = playerInfo;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = playerInfo;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			// The reset instance is returned to the pool before the decoded one replaces it; the
			// slot is then nulled so the next reset rebinds playerInfo.
			if( playerInfo != null )
			{
				playerInfo.Dispose();
			}
			playerInfo = __field.object_value as tagProtoSingleFriendApplyData;
			__field.object_value = null;

		}


	}


	// Proto definition for packet UserProto012030 
	public class UserProto012030 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// Filled by the field initializer from the factory; reset reuses it while it is non-null.
		/// </summary>
		public tagProtoSingleFriendData newFriend  = ProtoFactory.Instance().create_instance("tagProtoSingleFriendData") as tagProtoSingleFriendData;   
		public UserProto012030()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 8;
			__field.field_type_name = "tagProtoSingleFriendData";
			if( newFriend != null )
			{
				newFriend.reset();
			}
			else
			{
			    newFriend = ProtoFactory.Instance().create_instance("tagProtoSingleFriendData") as tagProtoSingleFriendData;
			}
			__field.object_value = newFriend;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = newFriend;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			// Swap in the decoded tagProtoSingleFriendData after returning the reset one to the
			// pool; a slot without that type leaves newFriend null until the next reset.
			if( newFriend != null )
			{
				newFriend.Dispose();
			}
			newFriend = __field.object_value as tagProtoSingleFriendData;
			__field.object_value = null;

		}


	}


	// Proto definition for packet ProtoSinglePlrOnlineData 
	public class tagProtoSinglePlrOnlineData :ProtoMessage,System.IDisposable,IObjectInPool
	{
		public ulong plrUid = 0;   
		/// <summary>
		/// Stored in int32_value as 0 or 1, since the slot has no bool member.
		/// </summary>
		public bool  online = false;   
		public tagProtoSinglePlrOnlineData()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 4;
			__field.uint64_value = 0;
			plrUid = 0;

			__field = m_field_list[1];
			__field.field_type = 10;
			__field.int32_value = 0;
			online = false;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].uint64_value = plrUid;
			m_field_list[1].int32_value = (online== true)?1:0;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			plrUid = __field.uint64_value;

		    __field = m_field_list[1];
			// Any nonzero value reads as true; only 0 gives false.
			online = (__field.int32_value == 0)?false:true;

		}


	}


	// Proto definition for packet UserProto012031 
	public class UserProto012031 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// Its list object is handed to slot 0 by reference; Deserialize replaces this member with
		/// the list the slot holds.
		/// </summary>
		public List <ulong>	plrUids	= new List<ulong>();   
		public UserProto012031()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			// Slot 0 holds a list of ulong values, so no element type name is needed here.
			__field.field_type = 104;
			plrUids.Clear();
			// Bind the member list to an empty slot, otherwise clear the list already there.
			if( __field.object_value == null )
			{
				__field.object_value = plrUids;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = plrUids;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			// plrUids becomes the decoded list, or null if the slot holds something other than a
			// List<ulong>; nulling the slot lets the next reset rebind it.
			plrUids = __field.object_value as List<ulong> ;
			__field.object_value = null;
		}


	}


	// Proto definition for packet UserProto012032 
	public class UserProto012032 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// Holds pooled tagProtoSinglePlrOnlineData entries that reset disposes before clearing.
		/// </summary>
		public List<tagProtoSinglePlrOnlineData>	onlineInfos	= new List<tagProtoSinglePlrOnlineData>();   
		public UserProto012032()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 108;
			__field.field_type_name = "tagProtoSinglePlrOnlineData";
			if ( onlineInfos != null &&  onlineInfos.Count > 0 )
			{
				for ( int i = 0 ; i < onlineInfos.Count ; ++i )
				{
					onlineInfos[i].Dispose();
				}
				onlineInfos.Clear() ;
			}
			if( __field.object_value == null )
			{
				__field.object_value = onlineInfos;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = onlineInfos;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			// Decoded entries are moved into onlineInfos and the temporary list emptied, with the
			// slot nulled first so reset rebinds onlineInfos later.
			System.Collections.IList 	tmp_list_0 = __field.object_value as System.Collections.IList;
			__field.object_value = null;
			if( tmp_list_0 != null )
			{
				for( int i = 0 ; i < tmp_list_0.Count ; ++i )
				{
					onlineInfos.Add( tmp_list_0[i] as tagProtoSinglePlrOnlineData  );
				}
				tmp_list_0.Clear();
			}
		}


	}


	// Proto definition for packet UserProto012033 
	public class UserProto012033 :ProtoMessage,System.IDisposable,IObjectInPool
	{
		public ulong dstPlayerGuid = 0;   
		public uint  giftItemID = 0;   
		public uint  giftItemCount = 0;   
		public bool  quicklyBuyFlag = false;   
		public UserProto012033()
		{
			// Four scalar slots: a ulong, two uints and a bool carried as int32.
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 4;
			__field.uint64_value = 0;
			dstPlayerGuid = 0;

			__field = m_field_list[1];
			__field.field_type = 3;
			__field.uint32_value = 0;
			giftItemID = 0;

			__field = m_field_list[2];
			__field.field_type = 3;
			__field.uint32_value = 0;
			giftItemCount = 0;

			__field = m_field_list[3];
			__field.field_type = 10;
			__field.int32_value = 0;
			quicklyBuyFlag = false;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance( this.GetType().Name, this );
		}

		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].uint64_value = dstPlayerGuid;
			m_field_list[1].uint32_value = giftItemID;
			m_field_list[2].uint32_value = giftItemCount;
			// true is written as 1 and false as 0.
			m_field_list[3].int32_value = (quicklyBuyFlag== true)?1:0;
			this.serialize_stream(stream);	
		}
	
		public override void Deserialize( ProtoReaderStream stream )
		{
			this.reset();
			unserialize_stream(stream);

		    ProtoField __field = null;
		    __field = m_field_list[0];
			dstPlayerGuid = __field.uint64_value;

		    __field = m_field_list[1];
			giftItemID = __field.uint32_value;

		    __field = m_field_list[2];
			giftItemCount = __field.uint32_value;

		    __field = m_field_list[3];
			// Any nonzero stored value gives true, so only 0 reads back as false.
			quicklyBuyFlag = (__field.int32_value == 0)?false:true;

		}


	}


}
