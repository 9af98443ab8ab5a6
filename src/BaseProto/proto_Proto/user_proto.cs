/*
 * Defines pooled message classes that map a fixed set of public fields onto the ProtoField slots
 * inherited from ProtoMessage, for activity, reward, purchase and sign-in requests and replies.
 * Every class follows one cycle. The constructor sets m_field_size, calls init_fields and then
 * reset, which gives each slot a type code and a zero or empty value. Serialize copies the public
 * fields into the slots and calls serialize_stream, while Deserialize calls reset, then
 * unserialize_stream, then copies the slots back out. Nested messages and lists pass between
 * public fields and slots by reference, and Dispose returns the instance to ProtoFactory under a
 * key equal to its class name.
 */
using System.Collections;
using System.Collections.Generic;

namespace Proto{ 
// pk加成外边玩家拿取信息消息
public class UserProto025172 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 上一次已购买的时间
	public uint planBoughtTime;
	
	// 玩家已经领取的每日奖励的index
	public List<uint> gotBonusDailyIndexes = new List<uint>() ;
	
	
	/// <summary>
	/// m_field_size is set before init_fields, and reset then reads m_field_list[0] and [1], so
	/// this count must equal the number of slots reset configures; adding a field means raising it
	/// and extending reset, Serialize and Deserialize together.
	/// </summary>
	public UserProto025172()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	/// <summary>
	/// Puts the message back to its empty state and rebinds every slot. Slot 0 pairs type code 3
	/// with uint32_value and slot 1 pairs type code 103 with the uint list. Deserialize runs this
	/// first, so values from an earlier use of a pooled instance never survive into a new decode.
	/// </summary>
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		planBoughtTime = 0;
		
		filed = m_field_list[1];
		filed.field_type = 103;
		// The public list is emptied in place. If the slot holds no list, as after Deserialize
		// nulled it, the public list is attached; otherwise the slot's own list is cleared, which
		// may be that same object.
		gotBonusDailyIndexes.Clear();
		if(filed.object_value == null)
		{
		    filed.object_value = gotBonusDailyIndexes;
		}
		else
		{
		    (filed.object_value as IList).Clear();
		}
    }
	
	/// <summary>
	/// Only hands this instance to the ProtoFactory pool under the key "UserProto025172"; it clears
	/// nothing itself. The key is the class name, the same convention the nested create_instance
	/// calls in this file follow.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025172",this);
	}
	
	/// <summary>
	/// Public fields are copied into the slots immediately before writing, so whatever the caller
	/// set last is what gets sent; reassigning slot 1 also restores the list binding that
	/// Deserialize removed.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream )
	{
		m_field_list[0].uint32_value = planBoughtTime;
		m_field_list[1].object_value = gotBonusDailyIndexes;

		serialize_stream(stream);
	}
	
	/// <summary>
	/// Order matters: reset empties the slots, unserialize_stream fills them, and only then are
	/// values copied out to the public fields.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		planBoughtTime = filed.uint32_value;
		
		filed = m_field_list[1];
		// The decoded list becomes the public list by reference. Nulling the slot leaves the
		// message field as its only holder until the next reset or Serialize attaches it to the
		// slot again.
		gotBonusDailyIndexes = filed.object_value as List<uint>;
		filed.object_value = null;
		
	}
}

// 玩家关闭PK加成界面
public class UserProto025173 : ProtoMessage , System.IDisposable,IObjectInPool
{
	
	/// <summary>
	/// A message with no fields, so m_field_size is 0 and reset has no slots to prepare; the
	/// message type alone carries the meaning.
	/// </summary>
	public UserProto025173()
	{
		m_field_size = 0;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025173",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{

		// With zero slots this writes only whatever serialize_stream produces for an empty field
		// list.
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		// reset is a no-op here but is kept first so every message decodes in the same
		// reset-then-read order.
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		
	}
}

// 玩家客户端请求领取连续登录每日奖励
public class UserProto025174 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取日期
	public uint planBoughtTime;
	
	/// <summary>
	/// One slot, so m_field_size is 1; reset configures only m_field_list[0].
	/// </summary>
	public UserProto025174()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	/// <summary>
	/// Slot 0 takes type code 3 with uint32_value, and both the slot and planBoughtTime restart at
	/// 0.
	/// </summary>
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		planBoughtTime = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025174",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// The uint is copied into slot 0 just before writing; setting planBoughtTime after
		// Serialize has no effect on the bytes already written.
		m_field_list[0].uint32_value = planBoughtTime;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// After reset zeroed slot 0, the decoded uint is read back; a stream that leaves slot 0
		// untouched yields 0.
		planBoughtTime = filed.uint32_value;
		
	}
}

// 玩家客户端请求领取签到奖励
public class UserProto025175 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取日期
	public uint dayIndex;
	
	/// <summary>
	/// Single-slot layout identical to UserProto025174 except that the value lives in dayIndex.
	/// </summary>
	public UserProto025175()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	/// <summary>
	/// Zeroes both the slot and dayIndex so a reused pooled instance starts from 0.
	/// </summary>
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		dayIndex = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025175",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// dayIndex goes into slot 0 as a uint before serialize_stream runs.
		m_field_list[0].uint32_value = dayIndex;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// dayIndex is taken from slot 0 after unserialize_stream; with no value decoded it stays
		// at the 0 set by reset.
		dayIndex = filed.uint32_value;
		
	}
}

// 玩家客户端请求领取补签奖励
public class UserProto025176 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取日期
	public uint dayIndex;
	
	/// <summary>
	/// Same single-uint layout as UserProto025175, keeping its own factory key in Dispose.
	/// </summary>
	public UserProto025176()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		dayIndex = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025176",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// Copies dayIndex into slot 0 so the write sees the current value.
		m_field_list[0].uint32_value = dayIndex;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// Reads dayIndex back after the reset-then-unserialize sequence above.
		dayIndex = filed.uint32_value;
		
	}
}

// 客户端发送新的红包翻牌奖励记录请求
public class UserProto025178 : ProtoMessage , System.IDisposable,IObjectInPool
{
	/// <summary>
	/// The nested record comes from ProtoFactory when the object is built; field initializers run
	/// before the constructor body, so the reset call there finds it non-null and resets it rather
	/// than creating a second one.
	/// </summary>
	public tagCashFanfanbeiSingleRecordData newRecordData = ProtoFactory.Instance().create_instance("tagCashFanfanbeiSingleRecordData") as tagCashFanfanbeiSingleRecordData;
	
	public UserProto025178()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		// Slot 0 uses type code 8 together with field_type_name holding the nested class name, the
		// same name used for the factory key.
		filed.field_type = 8;
		filed.field_type_name = "tagCashFanfanbeiSingleRecordData" ;
		// A null record, for example when create_instance's result did not cast, is replaced by a
		// fresh factory instance; otherwise the existing record is reset in place and reused.
		if(newRecordData != null)
		{
		    newRecordData.reset();
		}
		else
		{
		    newRecordData = ProtoFactory.Instance().create_instance("tagCashFanfanbeiSingleRecordData") as tagCashFanfanbeiSingleRecordData;
		}
		// Binding the record to the slot by reference means Serialize and unserialize_stream work
		// on the same object the public field points to.
		filed.object_value = newRecordData;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025178",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		m_field_list[0].object_value = newRecordData;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// The record held before decoding is passed to Dispose, then the object found in slot 0 is
		// adopted. If slot 0 holds nothing of the expected type, newRecordData becomes null and
		// the next reset builds a new one from the factory.
		if(newRecordData != null)
		{
		    newRecordData.Dispose();
		}
		newRecordData = filed.object_value as tagCashFanfanbeiSingleRecordData;
		// Nulling the slot makes the public field the only holder of the decoded record until
		// reset or Serialize rebinds it.
		filed.object_value = null;
		
	}
}

/// <summary>
/// Carries no fields; like the other empty messages, Serialize and Deserialize call the stream
/// methods directly and the message type is the whole content.
/// </summary>
public class UserProto025179 : ProtoMessage , System.IDisposable,IObjectInPool
{
	
	public UserProto025179()
	{
		m_field_size = 0;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025179",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		
	}
}

// 玩家请求总体活动 登入奖励界面数据
public class UserProto025180 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 基本数据
	public tagSingleActivityFunctionBaseInfo baseData = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
	// 玩家自己的登入天数数据
	public uint playerTotalLoginDays;
	// 玩家自己的已经领取奖励的index数据
	public List<uint> playerHadGetBonusIndexList = new List<uint>() ;
	
	/// <summary>
	/// Three slots: nested base info in 0, login-day count in 1, claimed index list in 2.
	/// </summary>
	public UserProto025180()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}
	
	/// <summary>
	/// Each slot is prepared in index order: 0 gets type code 8 with the base-info class name, 1
	/// gets type code 3, 2 gets type code 103 for the uint list.
	/// </summary>
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 8;
		filed.field_type_name = "tagSingleActivityFunctionBaseInfo" ;
		// Reuses the existing baseData by resetting it, falling back to a new factory instance
		// only when it is null.
		if(baseData != null)
		{
		    baseData.reset();
		}
		else
		{
		    baseData = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
		}
		filed.object_value = baseData;
		
		filed = m_field_list[1];
		filed.field_type = 3;
		filed.uint32_value = 0;
		playerTotalLoginDays = 0;
		
		filed = m_field_list[2];
		filed.field_type = 103;
		// Same list rule as in UserProto025172: empty the public list, attach it if the slot is
		// empty, else clear the slot's list.
		playerHadGetBonusIndexList.Clear();
		if(filed.object_value == null)
		{
		    filed.object_value = playerHadGetBonusIndexList;
		}
		else
		{
		    (filed.object_value as IList).Clear();
		}
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025180",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// All three public values are pushed into their slots, restoring the references that
		// Deserialize removed from slots 0 and 2.
		m_field_list[0].object_value = baseData;
		m_field_list[1].uint32_value = playerTotalLoginDays;
		m_field_list[2].object_value = playerHadGetBonusIndexList;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// The previous baseData is passed to Dispose before the decoded object in slot 0 replaces
		// it; a missing or mistyped object leaves baseData null until the next reset.
		if(baseData != null)
		{
		    baseData.Dispose();
		}
		baseData = filed.object_value as tagSingleActivityFunctionBaseInfo;
		filed.object_value = null;
		
		filed = m_field_list[1];
		playerTotalLoginDays = filed.uint32_value;
		
		filed = m_field_list[2];
		// The decoded uint list is taken by reference and the slot emptied, so this message alone
		// holds it afterwards.
		playerHadGetBonusIndexList = filed.object_value as List<uint>;
		filed.object_value = null;
		
	}
}

// 玩家请求总体活动 登入奖励界面领取当前天数奖励
public class UserProto025181 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取的奖励index
	public uint bonusIndex;
	
	/// <summary>
	/// One uint slot holding the claimed bonus index.
	/// </summary>
	public UserProto025181()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		bonusIndex = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025181",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// bonusIndex is written through slot 0; its range is not checked here.
		m_field_list[0].uint32_value = bonusIndex;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// Reads the index back; an absent value gives the 0 set by reset.
		bonusIndex = filed.uint32_value;
		
	}
}

// 达人付费折扣礼包相关
// 客户端请求领取单个分档次的付费档次数据
public class UserProto025182 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取的分档次index int 1 - x
	public uint bonusIndex;
	
	/// <summary>
	/// One uint slot; the existing comment gives the index range as starting at 1, so 0 after reset
	/// means no index was set.
	/// </summary>
	public UserProto025182()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		bonusIndex = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025182",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// Copies bonusIndex into slot 0 just before writing.
		m_field_list[0].uint32_value = bonusIndex;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// Takes bonusIndex from slot 0 after decoding.
		bonusIndex = filed.uint32_value;
		
	}
}

// 达人付费折扣相关
// 玩家单个已经购买的物品数据记录
public class tagPlayerHadBuySingleGoodsData : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 物品id
	public uint goodsId;
	// 购买数量
	public uint buyNumber;
	
	/// <summary>
	/// Two uint slots, goods id in 0 and quantity in 1; UserProto025184 uses this class as its list
	/// element.
	/// </summary>
	public tagPlayerHadBuySingleGoodsData()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	/// <summary>
	/// Both slots take type code 3 and restart at 0, as do the matching public fields.
	/// </summary>
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		goodsId = 0;
		
		filed = m_field_list[1];
		filed.field_type = 3;
		filed.uint32_value = 0;
		buyNumber = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("tagPlayerHadBuySingleGoodsData",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// Slot order, 0 for goodsId and 1 for buyNumber, fixes which value is which on the stream.
		m_field_list[0].uint32_value = goodsId;
		m_field_list[1].uint32_value = buyNumber;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// Values are read back in the same slot order they were written.
		goodsId = filed.uint32_value;
		
		filed = m_field_list[1];
		buyNumber = filed.uint32_value;
		
	}
}

// 客户端关闭PK加成界面
public class UserProto025183 : ProtoMessage , System.IDisposable,IObjectInPool
{
	
	/// <summary>
	/// Field-less message; serialize and decode only frame the message itself.
	/// </summary>
	public UserProto025183()
	{
		m_field_size = 0;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025183",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		
	}
}

// 达人付费折扣界面数据
public class UserProto025184 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 基本数据
	public tagSingleActivityFunctionBaseInfo baseData = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
	// 玩家已经购买的物品数据
	public List<tagPlayerHadBuySingleGoodsData> playerHadBuyGoodsData = new List<tagPlayerHadBuySingleGoodsData>() ;
	
	/// <summary>
	/// Two slots: nested base info and a list of purchased-goods records.
	/// </summary>
	public UserProto025184()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 8;
		filed.field_type_name = "tagSingleActivityFunctionBaseInfo" ;
		if(baseData != null)
		{
		    baseData.reset();
		}
		else
		{
		    baseData = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
		}
		filed.object_value = baseData;
		
		filed = m_field_list[1];
		// Slot 1 takes type code 108 with the element class name, the pairing used in this file
		// for lists of nested messages as opposed to 103 for plain uint lists.
		filed.field_type = 108;
		filed.field_type_name = "tagPlayerHadBuySingleGoodsData" ;
		// Each element is passed to Dispose before the list is emptied, so pooled records go back
		// to the factory; the list object itself is kept for reuse.
		if(playerHadBuyGoodsData != null && playerHadBuyGoodsData.Count > 0)
		{
		    for(int i = 0; i < playerHadBuyGoodsData.Count;++i)
		    {
		        playerHadBuyGoodsData[i].Dispose();
		    }
		    playerHadBuyGoodsData.Clear();
		}
		// Attaches the now-empty public list when the slot has none, otherwise clears whatever
		// list the slot holds.
		if(filed.object_value == null)
		{
		    filed.object_value = playerHadBuyGoodsData;
		}
		else
		{
		    (filed.object_value as IList).Clear();
		}
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025184",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		m_field_list[0].object_value = baseData;
		// The whole element list is handed to slot 1 by reference for writing.
		m_field_list[1].object_value = playerHadBuyGoodsData;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		IList filedObject1 = null;
		filed = m_field_list[0];
		// Swaps in the decoded base info after passing the old one to Dispose, then clears slot
		// 0's reference.
		if(baseData != null)
		{
		    baseData.Dispose();
		}
		baseData = filed.object_value as tagSingleActivityFunctionBaseInfo;
		filed.object_value = null;
		
		filed = m_field_list[1];
		// The decoded list is detached from slot 1, its elements are appended to the public list
		// that reset left empty, and the decoded list is cleared. Elements move without being
		// disposed; any element of another type is added as null. Example: three decoded records
		// leave three entries in the public list and none in the decoded one.
		filedObject1 = filed.object_value as IList;
		filed.object_value = null;
		if(filedObject1 != null)
		{
		    for(int i = 0; i < filedObject1.Count; ++i)
		    {
		        playerHadBuyGoodsData.Add(filedObject1[i] as tagPlayerHadBuySingleGoodsData);
		    }
		    filedObject1.Clear();
		}
		
	}
}

// 玩家购买物品成功
public class UserProto025185 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 物品id
	public uint goodsId;
	// 购买数量
	public uint buyNumber;
	
	/// <summary>
	/// Two uint slots: goods id and quantity bought.
	/// </summary>
	public UserProto025185()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		goodsId = 0;
		
		filed = m_field_list[1];
		filed.field_type = 3;
		filed.uint32_value = 0;
		buyNumber = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025185",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// goodsId goes to slot 0 and buyNumber to slot 1 before writing.
		m_field_list[0].uint32_value = goodsId;
		m_field_list[1].uint32_value = buyNumber;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// Reads both uints back after the reset-then-unserialize sequence.
		goodsId = filed.uint32_value;
		
		filed = m_field_list[1];
		buyNumber = filed.uint32_value;
		
	}
}

// 购买物品数量更改结果
public class UserProto025186 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 物品id
	public uint goodsId;
	// 玩家已购买该物品的数量
	public uint hadBuyNumber;
	
	/// <summary>
	/// Two uint slots: goods id and the total quantity already bought.
	/// </summary>
	public UserProto025186()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		goodsId = 0;
		
		filed = m_field_list[1];
		filed.field_type = 3;
		filed.uint32_value = 0;
		hadBuyNumber = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025186",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// Same slot order as UserProto025185: id first, count second.
		m_field_list[0].uint32_value = goodsId;
		m_field_list[1].uint32_value = hadBuyNumber;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// Both values restart at 0 in reset, so missing slots decode as 0.
		goodsId = filed.uint32_value;
		
		filed = m_field_list[1];
		hadBuyNumber = filed.uint32_value;
		
	}
}

// 客户端关闭总体活动界面
public class UserProto025187 : ProtoMessage , System.IDisposable,IObjectInPool
{
	
	/// <summary>
	/// Field-less message; the type alone signals the event.
	/// </summary>
	public UserProto025187()
	{
		m_field_size = 0;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025187",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		
	}
}

// 客户端请求充值回馈活动 界面数据
public class UserProto025188 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 玩家自己充值的rmb数量
	public uint selfPlayerRechargedCount;
	// 基本数据
	public tagSingleActivityFunctionBaseInfo baseData = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
	// 玩家已经领取奖励的bonus索引
	public List<uint> hadTakeBonusIndexList = new List<uint>() ;
	
	/// <summary>
	/// Three slots. selfPlayerRechargedCount is declared first but sits in slot 1; slot index, not
	/// declaration order, decides which slot holds which value.
	/// </summary>
	public UserProto025188()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}
	
	/// <summary>
	/// Slot 0 gets the nested base info, slot 1 the recharge amount, slot 2 the claimed-index list,
	/// mirroring UserProto025180.
	/// </summary>
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 8;
		filed.field_type_name = "tagSingleActivityFunctionBaseInfo" ;
		if(baseData != null)
		{
		    baseData.reset();
		}
		else
		{
		    baseData = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
		}
		filed.object_value = baseData;
		
		filed = m_field_list[1];
		filed.field_type = 3;
		filed.uint32_value = 0;
		selfPlayerRechargedCount = 0;
		
		filed = m_field_list[2];
		filed.field_type = 103;
		// Empties the public list and rebinds or clears the slot list, as in the other uint-list
		// messages.
		hadTakeBonusIndexList.Clear();
		if(filed.object_value == null)
		{
		    filed.object_value = hadTakeBonusIndexList;
		}
		else
		{
		    (filed.object_value as IList).Clear();
		}
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025188",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// Pushes the three values into slots 0, 1 and 2 for writing.
		m_field_list[0].object_value = baseData;
		m_field_list[1].uint32_value = selfPlayerRechargedCount;
		m_field_list[2].object_value = hadTakeBonusIndexList;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// The old base info is passed to Dispose and the decoded object is adopted; a null result
		// is rebuilt by the next reset.
		if(baseData != null)
		{
		    baseData.Dispose();
		}
		baseData = filed.object_value as tagSingleActivityFunctionBaseInfo;
		filed.object_value = null;
		
		filed = m_field_list[1];
		selfPlayerRechargedCount = filed.uint32_value;
		
		filed = m_field_list[2];
		// Takes the decoded list by reference and removes it from slot 2.
		hadTakeBonusIndexList = filed.object_value as List<uint>;
		filed.object_value = null;
		
	}
}

// 客户端请求领取奖励
public class UserProto025189 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取的奖励index
	public uint bonusIndex;
	
	/// <summary>
	/// One uint slot for the requested bonus index.
	/// </summary>
	public UserProto025189()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		bonusIndex = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025189",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// Copies bonusIndex into slot 0 before serialize_stream.
		m_field_list[0].uint32_value = bonusIndex;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// Reads the index from slot 0 after decoding.
		bonusIndex = filed.uint32_value;
		
	}
}

// 玩家领取奖励的返回结果
public class UserProto025190 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取的奖励index
	public uint bonusIndex;
	
	/// <summary>
	/// Same one-uint layout, used here for the reply carrying the claimed index.
	/// </summary>
	public UserProto025190()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		bonusIndex = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025190",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// The index is sent through slot 0 just as in the request.
		m_field_list[0].uint32_value = bonusIndex;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// A reply without the value decodes as 0 because reset ran first.
		bonusIndex = filed.uint32_value;
		
	}
}

// 客户端关闭充值回馈界面
public class UserProto025191 : ProtoMessage , System.IDisposable,IObjectInPool
{
	
	/// <summary>
	/// Field-less message; Serialize and Deserialize only call the stream methods.
	/// </summary>
	public UserProto025191()
	{
		m_field_size = 0;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025191",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		
	}
}

// 客户端请求消费回馈活动界面数据
public class UserProto025192 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 玩家自己消耗的rmb数量
	public uint selfPlayerCostCount;
	// 基本数据
	public tagSingleActivityFunctionBaseInfo baseData = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
	// 玩家已经领取奖励的bonus索引
	public List<uint> hadTakeBonusIndexList = new List<uint>() ;
	
	/// <summary>
	/// Three slots laid out as in UserProto025188, with the spent amount in slot 1 despite its
	/// declaration position.
	/// </summary>
	public UserProto025192()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}
	
	/// <summary>
	/// Prepares nested base info, uint amount and uint list in slots 0, 1 and 2.
	/// </summary>
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 8;
		filed.field_type_name = "tagSingleActivityFunctionBaseInfo" ;
		if(baseData != null)
		{
		    baseData.reset();
		}
		else
		{
		    baseData = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
		}
		filed.object_value = baseData;
		
		filed = m_field_list[1];
		filed.field_type = 3;
		filed.uint32_value = 0;
		selfPlayerCostCount = 0;
		
		filed = m_field_list[2];
		filed.field_type = 103;
		// The public list is emptied, then attached to or used to clear the slot's list.
		hadTakeBonusIndexList.Clear();
		if(filed.object_value == null)
		{
		    filed.object_value = hadTakeBonusIndexList;
		}
		else
		{
		    (filed.object_value as IList).Clear();
		}
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025192",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// All three values are copied into their slots right before writing.
		m_field_list[0].object_value = baseData;
		m_field_list[1].uint32_value = selfPlayerCostCount;
		m_field_list[2].object_value = hadTakeBonusIndexList;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// Disposes the previous base info and adopts the decoded object from slot 0.
		if(baseData != null)
		{
		    baseData.Dispose();
		}
		baseData = filed.object_value as tagSingleActivityFunctionBaseInfo;
		filed.object_value = null;
		
		filed = m_field_list[1];
		selfPlayerCostCount = filed.uint32_value;
		
		filed = m_field_list[2];
		// The decoded list replaces the public list and slot 2 is nulled.
		hadTakeBonusIndexList = filed.object_value as List<uint>;
		filed.object_value = null;
		
	}
}

// 客户端请求领取奖励
public class UserProto025193 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取的奖励index
	public uint bonusIndex;
	
	/// <summary>
	/// One uint slot carrying the requested bonus index.
	/// </summary>
	public UserProto025193()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		bonusIndex = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025193",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// bonusIndex is written through slot 0.
		m_field_list[0].uint32_value = bonusIndex;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// bonusIndex is read back from slot 0 after decoding.
		bonusIndex = filed.uint32_value;
		
	}
}

// 玩家领取奖励的返回结果
public class UserProto025194 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取的奖励index
	public uint bonusIndex;
	
	/// <summary>
	/// Reply with the same single-uint layout as its request.
	/// </summary>
	public UserProto025194()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		bonusIndex = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025194",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// Sends the claimed index through slot 0.
		m_field_list[0].uint32_value = bonusIndex;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// An absent index decodes as the 0 set in reset.
		bonusIndex = filed.uint32_value;
		
	}
}


// 玩家十日充值 某个档次的档次数据
public class tagTenDayChargeSingleStageData : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 档次 1 - 10
	public uint stageIndex;
	// 四个档次 是否领取 true 表示领取
	public bool gotBonusFlag;
	
	/// <summary>
	/// Two slots: stage index as a uint and a claimed flag carried as an int.
	/// </summary>
	public tagTenDayChargeSingleStageData()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		stageIndex = 0;
		
		filed = m_field_list[1];
		filed.field_type = 10;
		// The bool travels in int32_value under type code 10; reset sets both the slot and the
		// flag to their false state.
		filed.int32_value = 0;gotBonusFlag = false ;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("tagTenDayChargeSingleStageData",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		m_field_list[0].uint32_value = stageIndex;
		// true is written as 1 and false as 0.
		m_field_list[1].int32_value = gotBonusFlag?1:0;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		stageIndex = filed.uint32_value;
		
		filed = m_field_list[1];
		// Any nonzero int reads as true, so a decoded 2 also gives true and only 0 gives false.
		gotBonusFlag = filed.int32_value!=0;
		
	}
}

// 玩家客户端请求十日活动的数据
public class UserProto025195 : ProtoMessage , System.IDisposable,IObjectInPool
{
	
	/// <summary>
	/// Field-less request; nothing beyond the message type is sent.
	/// </summary>
	public UserProto025195()
	{
		m_field_size = 0;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025195",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		
	}
}

// 玩家十日充值返还总体活动界面数据
public class UserProto025196 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 基本数据
	public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
	// 当天对应的档次数据信息
	public List<tagTenDayChargeSingleStageData> todayStageDatas = new List<tagTenDayChargeSingleStageData>() ;
	
	/// <summary>
	/// Two slots: nested base info and a list of stage records.
	/// </summary>
	public UserProto025196()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	/// <summary>
	/// Slot 0 gets type code 8 and slot 1 type code 108 with the stage-record class name.
	/// </summary>
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 8;
		filed.field_type_name = "tagSingleActivityFunctionBaseInfo" ;
		if(baseInfo != null)
		{
		    baseInfo.reset();
		}
		else
		{
		    baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
		}
		filed.object_value = baseInfo;
		
		filed = m_field_list[1];
		filed.field_type = 108;
		filed.field_type_name = "tagTenDayChargeSingleStageData" ;
		// Stage records are passed to Dispose one by one before the list is emptied for reuse.
		if(todayStageDatas != null && todayStageDatas.Count > 0)
		{
		    for(int i = 0; i < todayStageDatas.Count;++i)
		    {
		        todayStageDatas[i].Dispose();
		    }
		    todayStageDatas.Clear();
		}
		// Attaches the empty public list or clears the list already in the slot.
		if(filed.object_value == null)
		{
		    filed.object_value = todayStageDatas;
		}
		else
		{
		    (filed.object_value as IList).Clear();
		}
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025196",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		m_field_list[0].object_value = baseInfo;
		// Hands the stage list to slot 1 by reference for writing.
		m_field_list[1].object_value = todayStageDatas;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		IList filedObject1 = null;
		filed = m_field_list[0];
		// Disposes the old base info and takes the decoded one from slot 0.
		if(baseInfo != null)
		{
		    baseInfo.Dispose();
		}
		baseInfo = filed.object_value as tagSingleActivityFunctionBaseInfo;
		filed.object_value = null;
		
		filed = m_field_list[1];
		// Moves decoded stage records into the public list, then clears the decoded list without
		// disposing them; mistyped entries arrive as null.
		filedObject1 = filed.object_value as IList;
		filed.object_value = null;
		if(filedObject1 != null)
		{
		    for(int i = 0; i < filedObject1.Count; ++i)
		    {
		        todayStageDatas.Add(filedObject1[i] as tagTenDayChargeSingleStageData);
		    }
		    filedObject1.Clear();
		}
		
	}
}

// 玩家客户端请求领取十日充值对应档次数据的奖励
public class UserProto025197 : ProtoMessage , System.IDisposable,IObjectInPool
{
	// 领取的档次索引 1 - x
	public uint stageIndex;
	
	/// <summary>
	/// One uint slot for the stage index; the existing comment gives its range as starting at 1.
	/// </summary>
	public UserProto025197()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField filed = null;
		filed = m_field_list[0];
		filed.field_type = 3;
		filed.uint32_value = 0;
		stageIndex = 0;
    }
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("UserProto025197",this);
	}
	
	public override void Serialize(ProtoWriterStream stream )
	{
		// stageIndex goes into slot 0 as a uint before writing.
		m_field_list[0].uint32_value = stageIndex;

		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream )
	{
		reset();
		unserialize_stream(stream);
		
		ProtoField filed = null;
		filed = m_field_list[0];
		// stageIndex is read from slot 0; a missing value leaves the 0 from reset.
		stageIndex = filed.uint32_value;
		
	}
}

}
