/*
 * Pooled network messages that move unsigned integers, one flag and several lists between typed
 * public members and the ProtoField slots that ProtoMessage reads and writes. Every class follows
 * the same cycle. The constructor sets the slot count, runs init_fields and then reset. Serialize
 * copies members into slots before serialize_stream. Deserialize resets, runs unserialize_stream,
 * then copies slots back into members. Nested messages (pet entries, function info, base info) are
 * taken from and handed back to the ProtoFactory pool, as are the messages themselves through
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections;


// 领取特权免费打折宝箱
namespace Proto 
{
/// <summary>
/// One slot carrying a single flag, stored on the wire as an integer rather than a native boolean.
/// </summary>
public class UserProto025296 : ProtoMessage , IDisposable, IObjectInPool
{
    /// <summary>
    /// Holds the decoded value between calls; only Serialize pushes it into slot 0, so changing it
    /// has no wire effect until Serialize runs.
    /// </summary>
    public bool gotTodayBonusFlag;

    public UserProto025296():base()
    {
        // The slot count must be set before init_fields, because reset indexes m_field_list
        // directly and relies on the slots init_fields prepares; with a count of 1, only
        // m_field_list[0] may be touched.
        m_field_size = 1;
        init_fields();
        // Running reset here gives a new instance the same slot types and zero values that a
        // pooled one gets before reuse.
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        // This slot is tagged 10 and its value lives in int32_value, not uint32_value, so the flag
        // is read and written through the signed integer member.
        m_field_tmp.field_type = 10;
        m_field_tmp.int32_value = 0;
        // The member and its slot are cleared together so a recycled instance starts with the flag
        // off.
        gotTodayBonusFlag = false;
    }

    public void Dispose()
    {
        // Hands this instance back to the factory pool under its own class name; the same
        // name-keyed factory is what create_instance draws from elsewhere in this file.
        ProtoFactory.Instance().recycle_instance<UserProto025296>("UserProto025296", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // Maps true to 1 and false to 0 just before encoding, so the member is the source of truth
        // and the slot is only staging.
        m_field_list[0].int32_value = gotTodayBonusFlag ? 1 : 0;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset runs first so a reused instance cannot leak an old value into a slot that
        // unserialize_stream leaves untouched; such a slot reads back as 0, meaning false.
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        // Any nonzero integer counts as true, so a stored 2 or -1 decodes to true and only exactly
        // 0 gives false.
        gotTodayBonusFlag = m_field_tmp.int32_value == 0 ? false : true;
    }

    
}

// 领取特权打折宝箱
}

// 请求可领取免费特权折扣宝箱日期信息
namespace Proto 
{

/// <summary>
/// A message with no slots: its payload is empty and only its type identifies it, so Serialize and
/// Deserialize just pass the stream through.
/// </summary>
public class UserProto025297 : ProtoMessage , IDisposable, IObjectInPool
{

    public UserProto025297():base()
    {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset()
    {
        // With no slots there is nothing to reset; the unused local follows the shape every reset
        // here shares.
        ProtoField m_field_tmp;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025297>("UserProto025297", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
    }

    
}

// 发送可领取免费特权打折宝箱日期信息
}

// 请求每日累充抽奖功能信息
namespace Proto 
{

/// <summary>
/// One repeated slot whose elements are nested pooled messages, not plain numbers.
/// </summary>
public class UserProto025298 : ProtoMessage , IDisposable, IObjectInPool
{
    /// <summary>
    /// Owns its elements: reset disposes each one, so code holding an element past the next reset
    /// or Deserialize holds an instance already handed back to the pool.
    /// </summary>
    public List<tagSingleDailyAddupRechargeFunctionInfo> functionInfos = new List<tagSingleDailyAddupRechargeFunctionInfo>();

    public UserProto025298():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        // Type 108 pairs with field_type_name, which records the element class by the same string
        // name the factory uses.
        m_field_tmp.field_type = 108;
        m_field_tmp.field_type_name = "tagSingleDailyAddupRechargeFunctionInfo";
        // Disposes elements before clearing so they return to the pool instead of being dropped;
        // an empty list skips the loop and the Clear.
        if (functionInfos != null && functionInfos.Count > 0)
        {
            for(int i = 0; i < functionInfos.Count; ++i)
            {
                functionInfos[i].Dispose();
            }
            functionInfos.Clear();
        }
        // On first reset the slot is bound to functionInfos itself; later resets find it non-null
        // and clear whatever list it holds, which after Serialize is functionInfos again.
        if (m_field_tmp.object_value == null) m_field_tmp.object_value = functionInfos;
        else (m_field_tmp.object_value as IList).Clear();
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025298>("UserProto025298", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // Rebinds the slot to the live list, because Deserialize detaches it and the slot may no
        // longer point at functionInfos.
        m_field_list[0].object_value = functionInfos;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset first disposes any elements left from an earlier use, so functionInfos is empty
        // before the decoded ones are added.
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        IList m_object_list_tmp;
        m_field_tmp = m_field_list[0];
        // Whatever list unserialize_stream left in the slot is taken as a plain IList so its
        // elements can be copied regardless of its element type.
        m_object_list_tmp = m_field_tmp.object_value as IList;
        // Detaching the slot means the next reset sees null and binds functionInfos again rather
        // than clearing a list it does not own.
        m_field_tmp.object_value = null;
        if (m_object_list_tmp != null)
        {
            for(int i = 0; i < m_object_list_tmp.Count; ++i)
            {
                // The `as` cast turns an element of another type into null rather than throwing,
                // so such an entry is added as null.
                functionInfos.Add(m_object_list_tmp[i] as tagSingleDailyAddupRechargeFunctionInfo);
            }
            // Clearing the temporary list leaves functionInfos as the only holder of the decoded
            // elements; if the slot held no list, nothing is added and functionInfos stays empty.
            m_object_list_tmp.Clear();
        }
    }

    
}

// 发送每日累充抽奖功能信息
}

// 请求为每日累充增添的抽奖次数
namespace Proto 
{

/// <summary>
/// One unsigned slot holding a panel index.
/// </summary>
public class UserProto025299 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint panelIndex;

    public UserProto025299():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        // Type 3 pairs with uint32_value, the pattern every unsigned field in this file uses.
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        panelIndex = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025299>("UserProto025299", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = panelIndex;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        panelIndex = m_field_tmp.uint32_value;
    }

    
}

// 请求每日累充抽奖面板获奖信息
}

// 发送每日累充抽奖面板获奖信息
namespace Proto 
{

/// <summary>
/// Two slots: an unsigned index in slot 0 and a list of unsigned indexes in slot 1.
/// </summary>
public class UserProto025300 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint panelIndex;
    public List<uint> gotBonusIndexes = new List<uint>();

    public UserProto025300():base()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        panelIndex = 0;
        m_field_tmp = m_field_list[1];
        // Type 103 pairs with a List<uint> in object_value; its elements are plain numbers, so
        // clearing is enough and nothing is disposed.
        m_field_tmp.field_type = 103;
        gotBonusIndexes.Clear();
        // First reset binds the slot to gotBonusIndexes; after Deserialize has detached it, reset
        // binds it again to whatever list the member then holds.
        if (m_field_tmp.object_value == null) m_field_tmp.object_value = gotBonusIndexes;
        else (m_field_tmp.object_value as IList).Clear();
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025300>("UserProto025300", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = panelIndex;
        // Rebinding before encoding matters because the member may have been swapped for a
        // different list by Deserialize or by a caller.
        m_field_list[1].object_value = gotBonusIndexes;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        panelIndex = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[1];
        // Instead of copying, the member now refers to the decoded list itself, so the list object
        // can change across a Deserialize and callers should re-read the field rather than cache
        // the old list.
        gotBonusIndexes = m_field_tmp.object_value as List<uint>;
        // The slot lets go of the list so the member is its only owner and the next reset rebinds
        // the slot to it.
        m_field_tmp.object_value = null;
    }

    
}

// 请求领取每日累充抽奖奖项
}

// 领取每日累充抽奖奖项后的反馈
namespace Proto 
{

/// <summary>
/// Two unsigned slots: slot 0 a panel index and slot 1 a bonus index, encoded in that order.
/// </summary>
public class UserProto025301 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint panelIndex;
    public uint bonusIndex;

    public UserProto025301():base()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        panelIndex = 0;
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        bonusIndex = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025301>("UserProto025301", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = panelIndex;
        m_field_list[1].uint32_value = bonusIndex;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        panelIndex = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[1];
        bonusIndex = m_field_tmp.uint32_value;
    }

    
}

// 允许领取奖励反馈
}

// 打开每日累充界面
namespace Proto 
{

/// <summary>
/// Same two-slot layout as the previous class, panel index in slot 0 and bonus index in slot 1, but
/// a separate message type, so the two are told apart by class, not content.
/// </summary>
public class UserProto025302 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint panelIndex;
    public uint bonusIndex;

    public UserProto025302():base()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        panelIndex = 0;
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        bonusIndex = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025302>("UserProto025302", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = panelIndex;
        m_field_list[1].uint32_value = bonusIndex;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        panelIndex = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[1];
        bonusIndex = m_field_tmp.uint32_value;
    }

    
}

// 请求开启每日累充抽奖面板
}

// 关闭每日累充抽奖面板
namespace Proto 
{

/// <summary>
/// No slots; an empty payload identified by its type alone.
/// </summary>
public class UserProto025303 : ProtoMessage , IDisposable, IObjectInPool
{

    public UserProto025303():base()
    {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025303>("UserProto025303", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
    }

    
}

// 请求每日累充抽奖信息
}

// 发送每日累充抽奖信息
namespace Proto 
{

/// <summary>
/// Three slots: a nested message in slot 0 and two unsigned counters in slots 1 and 2.
/// </summary>
public class UserProto025304 : ProtoMessage , IDisposable, IObjectInPool
{
    /// <summary>
    /// The initializer draws baseInfo from the factory pool before the constructor runs, so the
    /// constructor's reset finds it non-null and resets it rather than creating a second one.
    /// </summary>
    public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
    public uint totalRechargedValue;
    public uint alreadyGambledCount;

    public UserProto025304():base()
    {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        // Type 8 marks a single nested message; field_type_name names its class for the stream.
        m_field_tmp.field_type = 8;
        m_field_tmp.field_type_name = "tagSingleActivityFunctionBaseInfo";
        // Reuses the existing nested instance when there is one and draws a fresh one from the
        // pool only when baseInfo is null.
        if (baseInfo != null)
        {
            baseInfo.reset();
        }
        else baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
        // Binds the slot to baseInfo on every reset, unlike list slots, so the slot always points
        // at the current nested instance.
        m_field_tmp.object_value = baseInfo;
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        totalRechargedValue = 0;
        m_field_tmp = m_field_list[2];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        alreadyGambledCount = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025304>("UserProto025304", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].object_value = baseInfo;
        m_field_list[1].uint32_value = totalRechargedValue;
        m_field_list[2].uint32_value = alreadyGambledCount;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        // The old nested instance goes back to the pool before the member is replaced by the
        // object unserialize_stream left in the slot.
        if (baseInfo != null)
        {
            baseInfo.Dispose();
        }
        // The `as` cast yields null if the slot holds no object of this type, in which case
        // baseInfo is null until the next reset draws a new one.
        baseInfo = m_field_tmp.object_value as tagSingleActivityFunctionBaseInfo;
        // Detaching the slot leaves baseInfo as the only reference to the nested object.
        m_field_tmp.object_value = null;
        m_field_tmp = m_field_list[1];
        totalRechargedValue = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[2];
        alreadyGambledCount = m_field_tmp.uint32_value;
    }

    
}

// 请求已抽奖的Count
}

// 发送已抽奖的Count
namespace Proto 
{

/// <summary>
/// No slots; only the message type is sent.
/// </summary>
public class UserProto025305 : ProtoMessage , IDisposable, IObjectInPool
{

    public UserProto025305():base()
    {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025305>("UserProto025305", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
    }

    
}

// 抽奖后更新已抽奖次数
}

// 发送已抽奖的Count
namespace Proto 
{

/// <summary>
/// One unsigned counter in slot 0.
/// </summary>
public class UserProto025306 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint alreadyGambledCount;

    public UserProto025306():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        alreadyGambledCount = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto025306>("UserProto025306", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = alreadyGambledCount;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        alreadyGambledCount = m_field_tmp.uint32_value;
    }

    
}

// 拉宠物数据结构
}

// 拉宠物数据结构
namespace Proto 
{

/// <summary>
/// A nested element with two unsigned slots, id then expiry; the next class but one holds a list of
/// these, and the factory creates them by this class name.
/// </summary>
public class tagProtoSinglePetData : ProtoMessage , IDisposable, IObjectInPool
{
    public uint petID;
    public uint expireTime;

    public tagProtoSinglePetData():base()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        petID = 0;
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        // Both slots and members return to 0, so a pooled entry reused as a list element starts
        // empty.
        expireTime = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<tagProtoSinglePetData>("tagProtoSinglePetData", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = petID;
        m_field_list[1].uint32_value = expireTime;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        petID = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[1];
        expireTime = m_field_tmp.uint32_value;
    }

    
}

// 请求宠物数据信息
}

// 请求宠物数据信息
namespace Proto 
{

/// <summary>
/// No slots; the type alone carries the meaning.
/// </summary>
public class UserProto026001 : ProtoMessage , IDisposable, IObjectInPool
{

    public UserProto026001():base()
    {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026001>("UserProto026001", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
    }

    
}

// 更新宠物数据信息
}

// 更新宠物数据信息
namespace Proto 
{

/// <summary>
/// Four slots whose order is set by the slot indexes, not by member declaration: pet list in 0,
/// skill list in 1, curPetID in 2, second id list in 3.
/// </summary>
public class UserProto026002 : ProtoMessage , IDisposable, IObjectInPool
{
    /// <summary>
    /// Declared first but encoded in slot 2; moving a slot index changes the wire layout even if
    /// the members stay put.
    /// </summary>
    public uint curPetID;
    public List<tagProtoSinglePetData> pets = new List<tagProtoSinglePetData>();
    public List<uint> skillList = new List<uint>();
    public List<uint> activedPetIDs = new List<uint>();

    public UserProto026002():base()
    {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 108;
        m_field_tmp.field_type_name = "tagProtoSinglePetData";
        // Returns every pooled pet entry to the factory before clearing; an empty list is left as
        // is.
        if (pets != null && pets.Count > 0)
        {
            for(int i = 0; i < pets.Count; ++i)
            {
                pets[i].Dispose();
            }
            pets.Clear();
        }
        if (m_field_tmp.object_value == null) m_field_tmp.object_value = pets;
        else (m_field_tmp.object_value as IList).Clear();
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 103;
        // The two uint lists are only cleared, since their elements are numbers that need no
        // disposal.
        skillList.Clear();
        if (m_field_tmp.object_value == null) m_field_tmp.object_value = skillList;
        else (m_field_tmp.object_value as IList).Clear();
        m_field_tmp = m_field_list[2];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        // The scalar sits between the two uint list slots, matching the index order Serialize
        // writes.
        curPetID = 0;
        m_field_tmp = m_field_list[3];
        m_field_tmp.field_type = 103;
        activedPetIDs.Clear();
        if (m_field_tmp.object_value == null) m_field_tmp.object_value = activedPetIDs;
        else (m_field_tmp.object_value as IList).Clear();
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026002>("UserProto026002", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].object_value = pets;
        m_field_list[1].object_value = skillList;
        m_field_list[2].uint32_value = curPetID;
        m_field_list[3].object_value = activedPetIDs;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        IList m_object_list_tmp;
        m_field_tmp = m_field_list[0];
        // Pet entries are copied element by element into pets, the same way the function info list
        // is, because pets is kept as the owning list.
        m_object_list_tmp = m_field_tmp.object_value as IList;
        m_field_tmp.object_value = null;
        if (m_object_list_tmp != null)
        {
            for(int i = 0; i < m_object_list_tmp.Count; ++i)
            {
                // An entry that is not a tagProtoSinglePetData is added as null by the `as` cast.
                pets.Add(m_object_list_tmp[i] as tagProtoSinglePetData);
            }
            m_object_list_tmp.Clear();
        }
        m_field_tmp = m_field_list[1];
        // The uint lists are taken over by reference rather than copied, so skillList and
        // activedPetIDs may be new list objects after each Deserialize.
        skillList = m_field_tmp.object_value as List<uint>;
        m_field_tmp.object_value = null;
        m_field_tmp = m_field_list[2];
        curPetID = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[3];
        activedPetIDs = m_field_tmp.object_value as List<uint>;
        // Detaching both uint list slots lets the next reset bind each slot to its member again.
        m_field_tmp.object_value = null;
    }

    
}

// 请求拉宠物
}

// 拉成成功后通知
namespace Proto 
{

/// <summary>
/// One unsigned pet id in slot 0.
/// </summary>
public class UserProto026003 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint petID;

    public UserProto026003():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        petID = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026003>("UserProto026003", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = petID;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        petID = m_field_tmp.uint32_value;
    }

    
}

// 续费宠物功能
}

// 宠物已续费功能反馈
namespace Proto 
{

/// <summary>
/// Same id-then-expiry layout as tagProtoSinglePetData, but sent as a top-level message rather than
/// as a list element.
/// </summary>
public class UserProto026004 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint petID;
    public uint expireTime;

    public UserProto026004():base()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        petID = 0;
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        expireTime = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026004>("UserProto026004", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = petID;
        m_field_list[1].uint32_value = expireTime;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        petID = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[1];
        expireTime = m_field_tmp.uint32_value;
    }

    
}

// 永驻宠物功能
}

// 永驻宠物功能
namespace Proto 
{

/// <summary>
/// One unsigned pet id in slot 0.
/// </summary>
public class UserProto026005 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint petID;

    public UserProto026005():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        petID = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026005>("UserProto026005", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = petID;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        petID = m_field_tmp.uint32_value;
    }

    
}

// 续费宠物成功后通知界面更新
}

// 更改宠物技能
namespace Proto 
{

/// <summary>
/// A pet id in slot 0 and a uint list in slot 1.
/// </summary>
public class UserProto026006 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint petID;
    public List<uint> skillList = new List<uint>();

    public UserProto026006():base()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        petID = 0;
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 103;
        skillList.Clear();
        // First reset binds the slot to skillList; later resets clear the list the slot holds,
        // which after Serialize is skillList.
        if (m_field_tmp.object_value == null) m_field_tmp.object_value = skillList;
        else (m_field_tmp.object_value as IList).Clear();
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026006>("UserProto026006", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = petID;
        m_field_list[1].object_value = skillList;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        petID = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[1];
        // As in the other uint list messages, the member is replaced by the decoded list and the
        // slot detached.
        skillList = m_field_tmp.object_value as List<uint>;
        m_field_tmp.object_value = null;
    }

    
}

// 请求置顶宠物
}

// 置顶宠物成功后通知界面更新
namespace Proto 
{

/// <summary>
/// One unsigned pet id in slot 0.
/// </summary>
public class UserProto026007 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint petID;

    public UserProto026007():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        petID = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026007>("UserProto026007", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = petID;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        petID = m_field_tmp.uint32_value;
    }

    
}

// 请求更改当前默认宠物
}

// 请求更改当前默认宠物
namespace Proto 
{

/// <summary>
/// One unsigned id in slot 0, stored in a member named curPetID instead of petID; the name does not
/// change the encoding.
/// </summary>
public class UserProto026008 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint curPetID;

    public UserProto026008():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        curPetID = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026008>("UserProto026008", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = curPetID;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        curPetID = m_field_tmp.uint32_value;
    }

    
}

// 当前默认宠物更改后通知界面更新
}

// 当前默认宠物更改后通知界面更新
namespace Proto 
{

/// <summary>
/// One unsigned pet id in slot 0, the same layout as the messages just before it but told apart by
/// type.
/// </summary>
public class UserProto026009 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint petID;

    public UserProto026009():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        petID = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026009>("UserProto026009", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = petID;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        petID = m_field_tmp.uint32_value;
    }

    
}

// 一次性开放宠物
}

// 一次性开放宠物
namespace Proto 
{

/// <summary>
/// Two unsigned ids: petID in slot 0 and curPetID in slot 1; swapping the slot indexes would swap
/// their meaning on the wire.
/// </summary>
public class UserProto026010 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint petID;
    public uint curPetID;

    public UserProto026010():base()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        petID = 0;
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        curPetID = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto026010>("UserProto026010", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = petID;
        m_field_list[1].uint32_value = curPetID;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        petID = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[1];
        curPetID = m_field_tmp.uint32_value;
    }

    
}

// 每日累充抽奖界面已抽奖Count结构
}

// 每日累充抽奖界面已抽奖Count结构
namespace Proto 
{

/// <summary>
/// A nested two-slot pair, id in slot 0 and count in slot 1, shaped for use as a list element
/// created by this class name.
/// </summary>
public class tagGotBonusNumberDatas : ProtoMessage , IDisposable, IObjectInPool
{
    public uint bonusId;
    public uint gotNumber;

    public tagGotBonusNumberDatas():base()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        bonusId = 0;
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        // Zeroing both members here lets a pooled pair be reused without leftover counts.
        gotNumber = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<tagGotBonusNumberDatas>("tagGotBonusNumberDatas", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = bonusId;
        m_field_list[1].uint32_value = gotNumber;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        bonusId = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[1];
        gotNumber = m_field_tmp.uint32_value;
    }

    
}

// 成长基金请求领奖信息
}

// 请求成长基金领奖信息
namespace Proto 
{

/// <summary>
/// No slots; an empty payload.
/// </summary>
public class UserProto027001 : ProtoMessage , IDisposable, IObjectInPool
{

    public UserProto027001():base()
    {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto027001>("UserProto027001", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
    }

    
}

// 发送成长基金领奖信息
}

// 发送成长基金领奖信息
namespace Proto 
{

/// <summary>
/// Two unsigned scalars in slots 0 and 1 and a uint list in slot 2.
/// </summary>
public class UserProto027002 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint playerLevel;
    public uint playerRanking;
    public List<uint> gotBonusLevelList = new List<uint>();

    public UserProto027002():base()
    {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        playerLevel = 0;
        m_field_tmp = m_field_list[1];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        playerRanking = 0;
        m_field_tmp = m_field_list[2];
        m_field_tmp.field_type = 103;
        gotBonusLevelList.Clear();
        // Binds slot 2 to gotBonusLevelList on first reset and after each Deserialize detach;
        // otherwise it clears the list the slot still holds.
        if (m_field_tmp.object_value == null) m_field_tmp.object_value = gotBonusLevelList;
        else (m_field_tmp.object_value as IList).Clear();
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto027002>("UserProto027002", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = playerLevel;
        m_field_list[1].uint32_value = playerRanking;
        m_field_list[2].object_value = gotBonusLevelList;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        playerLevel = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[1];
        playerRanking = m_field_tmp.uint32_value;
        m_field_tmp = m_field_list[2];
        // The member takes the decoded list by reference, and detaching the slot keeps the next
        // reset from clearing a list the member has already handed out.
        gotBonusLevelList = m_field_tmp.object_value as List<uint>;
        m_field_tmp.object_value = null;
    }

    
}

// 发送等级达到要求的领奖请求
}

// 发送等级达到要求的领奖请求
namespace Proto 
{

/// <summary>
/// One unsigned index in slot 0.
/// </summary>
public class UserProto027003 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint bonusIndex;

    public UserProto027003():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        bonusIndex = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto027003>("UserProto027003", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = bonusIndex;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        bonusIndex = m_field_tmp.uint32_value;
    }

    
}

// 发送等级达到要求的领奖请求
}

// 发送等级达到要求的领奖请求
namespace Proto 
{

/// <summary>
/// The same one-slot layout as the previous class; only the message type distinguishes them.
/// </summary>
public class UserProto027004 : ProtoMessage , IDisposable, IObjectInPool
{
    public uint bonusIndex;

    public UserProto027004():base()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
        m_field_tmp = m_field_list[0];
        m_field_tmp.field_type = 3;
        m_field_tmp.uint32_value = 0;
        bonusIndex = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto027004>("UserProto027004", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = bonusIndex;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
        m_field_tmp = m_field_list[0];
        bonusIndex = m_field_tmp.uint32_value;
    }

    
}

// 请求成长基金排名领奖请求
}

// 请求成长基金领奖信息
namespace Proto 
{

/// <summary>
/// No slots, so Serialize and Deserialize only pass the stream to the base class.
/// </summary>
public class UserProto027005 : ProtoMessage , IDisposable, IObjectInPool
{

    public UserProto027005():base()
    {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField m_field_tmp;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto027005>("UserProto027005", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField m_field_tmp = null;
    }

    
}

// 成长基金排名领奖
}
