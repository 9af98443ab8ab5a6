/*
 * Defines the market message set: four record types (item entries in a short and a full form, the
 * full one nesting a tagSingleItemData, a transaction record and a per-subtype counter) and
 * numbered messages carrying one value, one nested record, a list of records or nothing. Every
 * constructor sets m_field_size, calls init_fields, then reset, which types each slot; Serialize
 * copies public fields into m_field_list before serialize_stream; Deserialize resets, runs
 * unserialize_stream and copies slot values back. Nested and listed records are detached from
 * their slot after decoding and disposed when replaced or reset.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	public class tagMarketMiniItemInfo :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	ulong	marketID;
		
		public	uint	itemCode;
		
		public	uint	itemNum;
		
		public	uint	totalPrice;
		
		public	uint	combat;
		
		/// <summary>
		/// m_field_size is set to 5 before init_fields, and reset then addresses m_field_list[0]
		/// through [4]; adding a field means raising this count and extending reset, Serialize and
		/// Deserialize at the same index.
		/// </summary>
		public tagMarketMiniItemInfo()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// field_type is set only here, so Serialize relies on the constructor's reset having typed
		/// each slot: index 0 holds a 64-bit value and indices 1 to 4 hold 32-bit values, in the
		/// order the other two methods also use.
		/// </summary>
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			marketID = 0;
			
			t = m_field_list[1];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			itemCode = 0;
			
			t = m_field_list[2];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			itemNum = 0;
			
			t = m_field_list[3];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			totalPrice = 0;
			
			t = m_field_list[4];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			combat = 0;
			
		}
		
		
		/// <summary>
		/// Hands this instance to ProtoFactory's recycle_instance, keyed by the type name string.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagMarketMiniItemInfo>("tagMarketMiniItemInfo",this);
		}
		
		
		/// <summary>
		/// Only the value slots are written here; with marketID 7 and totalPrice 300,
		/// m_field_list[0].uint64_value becomes 7 and m_field_list[3].uint32_value becomes 300
		/// before serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = marketID;
			
			m_field_list[1].uint32_value = itemCode;
			
			m_field_list[2].uint32_value = itemNum;
			
			m_field_list[3].uint32_value = totalPrice;
			
			m_field_list[4].uint32_value = combat;
			
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset comes first so any slot the stream leaves alone reads back as 0; the values are
		/// then copied out by the same indices Serialize wrote.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			marketID = t.uint64_value;
			
			t = m_field_list[1];
			itemCode = t.uint32_value;
			
			t = m_field_list[2];
			itemNum = t.uint32_value;
			
			t = m_field_list[3];
			totalPrice = t.uint32_value;
			
			t = m_field_list[4];
			combat = t.uint32_value;
			
			
			
		}
		
	}
	
	public class tagMarketItemInfo :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	ulong	marketID;
		
		public	ulong	playerGuid;
		
		public	uint	itemCode;
		
		public	uint	itemNum;
		
		public	uint	totalPrice;
		
		public	uint	showUpTime;
		
		public	uint	combat;
		
		/// <summary>
		/// Created through ProtoFactory at construction; reset reuses and resets this instance and
		/// creates a new one only when it is null.
		/// </summary>
		public	tagSingleItemData	itemData	=	ProtoFactory.Instance().create_instance("tagSingleItemData") as tagSingleItemData;
		
		/// <summary>
		/// Eight slots: indices 0 and 1 hold 64-bit values, 2 to 6 hold 32-bit values and 7 holds
		/// the nested tagSingleItemData.
		/// </summary>
		public tagMarketItemInfo()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			marketID = 0;
			
			t = m_field_list[1];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			playerGuid = 0;
			
			t = m_field_list[2];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			itemCode = 0;
			
			t = m_field_list[3];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			itemNum = 0;
			
			t = m_field_list[4];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			totalPrice = 0;
			
			t = m_field_list[5];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			showUpTime = 0;
			
			t = m_field_list[6];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			combat = 0;
			
			t = m_field_list[7];
			// Slot 7 is a nested message: field_type_name records the nested type's name and
			// object_value is pointed at itemData, the same reference Serialize assigns again
			// before encoding.
			t.field_type = eFieldType.MESSAGE;
			t.field_type_name = "tagSingleItemData";
			// An existing instance is reset in place; one is created only when itemData is null,
			// as after a decode that yielded no tagSingleItemData.
			if(itemData!= null)
			{
				itemData.reset();
			}
			else
			{
				itemData = ProtoFactory.Instance().create_instance("tagSingleItemData") as tagSingleItemData;
			}
			t.object_value = itemData;
			
		}
		
		
		public void Dispose()
		{
			// Recycled under the same name string the messages in this file pass to
			// create_instance for this class.
			ProtoFactory.Instance().recycle_instance<tagMarketItemInfo>("tagMarketItemInfo",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = marketID;
			
			m_field_list[1].uint64_value = playerGuid;
			
			m_field_list[2].uint32_value = itemCode;
			
			m_field_list[3].uint32_value = itemNum;
			
			m_field_list[4].uint32_value = totalPrice;
			
			m_field_list[5].uint32_value = showUpTime;
			
			m_field_list[6].uint32_value = combat;
			
			// Attaches itemData itself by reference rather than a copy.
			m_field_list[7].object_value = itemData;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			marketID = t.uint64_value;
			
			t = m_field_list[1];
			playerGuid = t.uint64_value;
			
			t = m_field_list[2];
			itemCode = t.uint32_value;
			
			t = m_field_list[3];
			itemNum = t.uint32_value;
			
			t = m_field_list[4];
			totalPrice = t.uint32_value;
			
			t = m_field_list[5];
			showUpTime = t.uint32_value;
			
			t = m_field_list[6];
			combat = t.uint32_value;
			
			// The instance held before decoding is disposed and replaced by the object the slot
			// holds after unserialize_stream, and the slot is nulled so itemData is its only
			// holder here; if that object is not a tagSingleItemData, itemData stays null until
			// the next reset creates one.
			t = m_field_list[7];
			if(itemData != null)
			{
				itemData.Dispose();
			}
			itemData = t.object_value as tagSingleItemData;
			t.object_value = null;
			
			
		}
		
	}
	
	public class tagMarketRecordInfo :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	uint	itemCode;
		
		public	uint	itemNum;
		
		public	uint	income;
		
		public	uint	revenue;
		
		public	uint	buyTime;
		
		public	uint	type;
		
		/// <summary>
		/// Six 32-bit slots at indices 0 to 5; the count set here has to cover every index reset
		/// uses.
		/// </summary>
		public tagMarketRecordInfo()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			itemCode = 0;
			
			t = m_field_list[1];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			itemNum = 0;
			
			t = m_field_list[2];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			income = 0;
			
			t = m_field_list[3];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			revenue = 0;
			
			t = m_field_list[4];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			buyTime = 0;
			
			t = m_field_list[5];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			type = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagMarketRecordInfo>("tagMarketRecordInfo",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint32_value = itemCode;
			
			m_field_list[1].uint32_value = itemNum;
			
			m_field_list[2].uint32_value = income;
			
			m_field_list[3].uint32_value = revenue;
			
			m_field_list[4].uint32_value = buyTime;
			
			m_field_list[5].uint32_value = type;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Copies the six slots back in index order after reset zeroed them, so a record whose
		/// stream omits a slot reports 0 there.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			itemCode = t.uint32_value;
			
			t = m_field_list[1];
			itemNum = t.uint32_value;
			
			t = m_field_list[2];
			income = t.uint32_value;
			
			t = m_field_list[3];
			revenue = t.uint32_value;
			
			t = m_field_list[4];
			buyTime = t.uint32_value;
			
			t = m_field_list[5];
			type = t.uint32_value;
			
			
		}
		
	}
	
	public class tagMarketSubTypeCounterInfo :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	uint	subType;
		
		public	uint	totalCount;
		
		public tagMarketSubTypeCounterInfo()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			subType = 0;
			
			t = m_field_list[1];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			totalCount = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagMarketSubTypeCounterInfo>("tagMarketSubTypeCounterInfo",this);
		}
		
		
		/// <summary>
		/// Two 32-bit slots: subType at index 0 and totalCount at index 1.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint32_value = subType;
			
			m_field_list[1].uint32_value = totalCount;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			subType = t.uint32_value;
			
			t = m_field_list[1];
			totalCount = t.uint32_value;
			
			
			
		}
		
	}
	
	
	public class UserProto020001 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	uint	mainType;
		
		public	uint	subType;
		
		public UserProto020001()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			mainType = 0;
			
			t = m_field_list[1];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			subType = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020001>("UserProto020001",this);
		}
		
		
		/// <summary>
		/// Two 32-bit values: with mainType 2 and subType 5, m_field_list[0] receives 2 and
		/// m_field_list[1] receives 5 before encoding.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint32_value = mainType;
			
			m_field_list[1].uint32_value = subType;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			mainType = t.uint32_value;
			
			t = m_field_list[1];
			subType = t.uint32_value;
			
			
			
		}
		
	}
	
	
	public class UserProto020002 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	List<tagMarketMiniItemInfo >	 marketItems = new List<tagMarketMiniItemInfo >();
		
		public UserProto020002()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.REPEATED_MESSAGE;
			t.field_type_name = "tagMarketMiniItemInfo";
			// Each held tagMarketMiniItemInfo is disposed before the list is cleared, so the list
			// keeps no element that has already been handed back.
			if(marketItems != null && marketItems.Count > 0)
			{
				for(int i = 0; i < marketItems.Count; ++i)
				{
					marketItems[i].Dispose();
				}
				marketItems.Clear();
			}
			// When the slot is empty, as after construction or after Deserialize detached it, it
			// is pointed at marketItems; otherwise the list it holds is cleared in place.
			if(t.object_value == null)
			{
				t.object_value = marketItems;
			}
			else
			{
				(t.object_value as IList).Clear();
			}
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020002>("UserProto020002",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			// Attaches marketItems itself, so the slot and the member share one list until
			// Deserialize detaches it.
			m_field_list[0].object_value = marketItems;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			IList tlist = null;
			t = m_field_list[0];
			// The decoded list is read out and the slot nulled, so the next reset links the slot
			// back to marketItems; each element is appended through an as cast, so one that is not
			// a tagMarketMiniItemInfo is added as null, and tlist is then cleared.
			tlist = t.object_value as IList;
			t.object_value = null;
			if(tlist != null)
			{
				for(int i = 0; i < tlist.Count; ++i)
				{
					marketItems.Add(tlist[i] as tagMarketMiniItemInfo);
				}
				tlist.Clear();
			}

		}
		
	}
	
	
	public class UserProto020003 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	ulong	marketID;
		
		public UserProto020003()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			marketID = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020003>("UserProto020003",this);
		}
		
		
		/// <summary>
		/// A single 64-bit slot: marketID 12 is written to m_field_list[0].uint64_value and
		/// Deserialize reads it back from there.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = marketID;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			marketID = t.uint64_value;
			
			
			
		}
		
	}
	
	
	public class UserProto020004 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		/// <summary>
		/// Built through ProtoFactory when the message is constructed; reset keeps and resets it,
		/// and Deserialize swaps it for the decoded instance.
		/// </summary>
		public	tagMarketItemInfo	marketItem	=	ProtoFactory.Instance().create_instance("tagMarketItemInfo") as tagMarketItemInfo;
		
		public UserProto020004()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.MESSAGE;
			t.field_type_name = "tagMarketItemInfo";
			if(marketItem!= null)
			{
				marketItem.reset();
			}
			else
			{
				marketItem = ProtoFactory.Instance().create_instance("tagMarketItemInfo") as tagMarketItemInfo;
			}
			t.object_value = marketItem;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020004>("UserProto020004",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].object_value = marketItem;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			// The current marketItem is disposed before the decoded one replaces it; nulling the
			// slot leaves marketItem as the message's only reference, and a slot without a
			// tagMarketItemInfo leaves marketItem null until the next reset.
			if(marketItem != null)
			{
				marketItem.Dispose();
			}
			marketItem = t.object_value as tagMarketItemInfo;
			t.object_value = null;
			
			
			
		}
		
	}
	
	
	/// <summary>
	/// No fields: m_field_size is 0, reset configures nothing, and Serialize and Deserialize only
	/// call the base stream routines, so no member values travel with this message.
	/// </summary>
	public class UserProto020005 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		
		
		public UserProto020005()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020005>("UserProto020005",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			
		}
		
	}
	
	
	public class UserProto020006 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	List<tagMarketItemInfo >	 marketItems = new List<tagMarketItemInfo >();
		
		public UserProto020006()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.REPEATED_MESSAGE;
			t.field_type_name = "tagMarketItemInfo";
			// Elements are full tagMarketItemInfo records, each holding a nested itemData; every
			// element is disposed before the list is cleared.
			if(marketItems != null && marketItems.Count > 0)
			{
				for(int i = 0; i < marketItems.Count; ++i)
				{
					marketItems[i].Dispose();
				}
				marketItems.Clear();
			}
			if(t.object_value == null)
			{
				t.object_value = marketItems;
			}
			else
			{
				(t.object_value as IList).Clear();
			}
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020006>("UserProto020006",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].object_value = marketItems;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			IList tlist = null;
			t = m_field_list[0];
			// As in the other list messages, the decoded list is detached from the slot before its
			// elements are moved over, so the slot stays null until the next reset links it to
			// marketItems again.
			tlist = t.object_value as IList;
			t.object_value = null;
			if(tlist != null)
			{
				for(int i = 0; i < tlist.Count; ++i)
				{
					marketItems.Add(tlist[i] as tagMarketItemInfo);
				}
				tlist.Clear();
			}

		}
		
	}
	
	
	public class UserProto020007 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	string	keyword	=	string.Empty;
		
		public UserProto020007()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.STRING;
			t.string_value = string.Empty;
			// keyword starts as string.Empty, so Serialize copies an empty string rather than null
			// unless a caller assigns null.
			keyword = string.Empty;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020007>("UserProto020007",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].string_value = keyword;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			keyword = t.string_value;
			
			
			
		}
		
	}
	
	
	public class UserProto020008 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		/// <summary>
		/// Same element type as UserProto020002 and the same reset, Serialize and Deserialize
		/// pattern; the list is created once here and reused across resets.
		/// </summary>
		public	List<tagMarketMiniItemInfo >	 marketItems = new List<tagMarketMiniItemInfo >();
		
		public UserProto020008()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.REPEATED_MESSAGE;
			t.field_type_name = "tagMarketMiniItemInfo";
			if(marketItems != null && marketItems.Count > 0)
			{
				for(int i = 0; i < marketItems.Count; ++i)
				{
					marketItems[i].Dispose();
				}
				marketItems.Clear();
			}
			if(t.object_value == null)
			{
				t.object_value = marketItems;
			}
			else
			{
				(t.object_value as IList).Clear();
			}
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020008>("UserProto020008",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].object_value = marketItems;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			IList tlist = null;
			t = m_field_list[0];
			// Detaching the slot here is what lets the next reset link it back to marketItems.
			tlist = t.object_value as IList;
			t.object_value = null;
			if(tlist != null)
			{
				for(int i = 0; i < tlist.Count; ++i)
				{
					marketItems.Add(tlist[i] as tagMarketMiniItemInfo);
				}
				tlist.Clear();
			}

		}
		
	}
	
	
	public class UserProto020009 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	ulong	itemUID;
		
		public	uint	num;
		
		public	uint	totalPrice;
		
		public UserProto020009()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			itemUID = 0;
			
			t = m_field_list[1];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			num = 0;
			
			t = m_field_list[2];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			totalPrice = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020009>("UserProto020009",this);
		}
		
		
		/// <summary>
		/// Slot 0 is 64-bit and slots 1 and 2 are 32-bit; with itemUID 9001, num 2 and totalPrice
		/// 500, those values land in m_field_list[0], [1] and [2] in that order.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = itemUID;
			
			m_field_list[1].uint32_value = num;
			
			m_field_list[2].uint32_value = totalPrice;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			itemUID = t.uint64_value;
			
			t = m_field_list[1];
			num = t.uint32_value;
			
			t = m_field_list[2];
			totalPrice = t.uint32_value;
			
			
			
		}
		
	}
	
	
	public class UserProto020010 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	tagMarketItemInfo	newMarketItem	=	ProtoFactory.Instance().create_instance("tagMarketItemInfo") as tagMarketItemInfo;
		
		public UserProto020010()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.MESSAGE;
			t.field_type_name = "tagMarketItemInfo";
			if(newMarketItem!= null)
			{
				newMarketItem.reset();
			}
			else
			{
				newMarketItem = ProtoFactory.Instance().create_instance("tagMarketItemInfo") as tagMarketItemInfo;
			}
			t.object_value = newMarketItem;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020010>("UserProto020010",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].object_value = newMarketItem;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			// Same swap as UserProto020004: the held record is disposed, the decoded one is taken
			// from the slot and the slot nulled; if no tagMarketItemInfo was decoded,
			// newMarketItem stays null until the next reset creates one.
			if(newMarketItem != null)
			{
				newMarketItem.Dispose();
			}
			newMarketItem = t.object_value as tagMarketItemInfo;
			t.object_value = null;
			
			
			
		}
		
	}
	
	
	public class UserProto020011 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	ulong	marketID;
		
		public UserProto020011()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			marketID = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020011>("UserProto020011",this);
		}
		
		
		/// <summary>
		/// Same single-slot 64-bit layout as UserProto020003; marketID is the only value copied in
		/// here and out in Deserialize.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = marketID;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			marketID = t.uint64_value;
			
			
			
		}
		
	}
	
	
	public class UserProto020012 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		/// <summary>
		/// Only field, held in slot 0 as UINT64 and reset to 0.
		/// </summary>
		public	ulong	marketID;
		
		public UserProto020012()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			marketID = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020012>("UserProto020012",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = marketID;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			marketID = t.uint64_value;
			
			
			
		}
		
	}
	
	
	public class UserProto020013 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		/// <summary>
		/// Only field, held in slot 0 as UINT64 and reset to 0.
		/// </summary>
		public	ulong	marketID;
		
		public UserProto020013()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			marketID = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020013>("UserProto020013",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = marketID;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			marketID = t.uint64_value;
			
			
			
		}
		
	}
	
	
	public class UserProto020014 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		/// <summary>
		/// Only field, held in slot 0 as UINT64 and reset to 0.
		/// </summary>
		public	ulong	marketID;
		
		public UserProto020014()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			marketID = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020014>("UserProto020014",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = marketID;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			marketID = t.uint64_value;
			
			
			
		}
		
	}
	
	
	/// <summary>
	/// Field-less like UserProto020005: reset has nothing to configure and only the base stream
	/// routines run.
	/// </summary>
	public class UserProto020015 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		
		
		public UserProto020015()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020015>("UserProto020015",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			
		}
		
	}
	
	
	public class UserProto020016 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	List<tagMarketRecordInfo >	 records = new List<tagMarketRecordInfo >();
		
		public UserProto020016()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.REPEATED_MESSAGE;
			t.field_type_name = "tagMarketRecordInfo";
			// Each tagMarketRecordInfo is disposed before records is cleared.
			if(records != null && records.Count > 0)
			{
				for(int i = 0; i < records.Count; ++i)
				{
					records[i].Dispose();
				}
				records.Clear();
			}
			if(t.object_value == null)
			{
				t.object_value = records;
			}
			else
			{
				(t.object_value as IList).Clear();
			}
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020016>("UserProto020016",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].object_value = records;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			IList tlist = null;
			t = m_field_list[0];
			// The decoded list is taken out of the slot, its items are cast and appended to
			// records, and tlist is cleared; the null slot is linked back to records on the next
			// reset.
			tlist = t.object_value as IList;
			t.object_value = null;
			if(tlist != null)
			{
				for(int i = 0; i < tlist.Count; ++i)
				{
					records.Add(tlist[i] as tagMarketRecordInfo);
				}
				tlist.Clear();
			}

		}
		
	}
	
	
	public class UserProto020018 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		/// <summary>
		/// Another single UINT64 slot message with the same layout as UserProto020003.
		/// </summary>
		public	ulong	marketID;
		
		public UserProto020018()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT64;
			t.uint64_value = 0;
			marketID = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020018>("UserProto020018",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			m_field_list[0].uint64_value = marketID;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			marketID = t.uint64_value;
			
			
			
		}
		
	}
	
	
	public class UserProto020019 :  ProtoMessage, IDisposable, IObjectInPool
	{
			
		
		public	uint	mainType;
		
		public UserProto020019()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField t = m_field_list[0];
			t.field_type = eFieldType.UINT32;
			t.uint32_value = 0;
			mainType = 0;
			
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto020019>("UserProto020019",this);
		}
		
		
		public override void Serialize(ProtoWriterStream stream)
		{
		
			// mainType alone goes into slot 0 as a 32-bit value; for example 4 is written to
			// m_field_list[0].uint32_value.
			m_field_list[0].uint32_value = mainType;
			
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			 
			ProtoField t = null;
			t = m_field_list[0];
			mainType = t.uint32_value;
			
			
			
		}
		
	}
	
	
}
