/*
 * Defines pooled message classes that move values between public fields and an indexed list of
 * ProtoField slots inherited from ProtoMessage. A constructor sets m_field_size, calls
 * init_fields, then reset, which sets each slot's type code and zeroes both the slot and the
 * matching public field. Serialize copies the public fields into their slots and then calls
 * serialize_stream. Deserialize calls reset, then unserialize_stream, then copies the slots back
 * into the public fields. Nested messages and message lists are created through ProtoFactory, and
 * Dispose hands an instance back to ProtoFactory under its class name so it can be reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
/// <summary>
/// Carries one uint, stageIndex, in slot 0, which uses the same type code as every other
/// uint32_value slot in this file.
/// </summary>
public class UserProto025198 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint stageIndex;

    /// <summary>
    /// m_field_size is set before init_fields and reset because reset reads m_field_list slots 0 to
    /// m_field_size - 1; here that is only slot 0.
    /// </summary>
    public UserProto025198() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    /// <summary>
    /// Zeroes slot 0 and stageIndex together so the slot and the public field agree before any
    /// stream is read or written.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        stageIndex = 0;
    }
    /// <summary>
    /// Hands the instance back to ProtoFactory under a key that matches the class name, so a
    /// mistyped key would send it to the wrong pool; it does not call reset, so the fields keep
    /// their values until reset runs.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025198", this);
    }
    /// <summary>
    /// The slot is refreshed from stageIndex on every call, so a value changed after this call
    /// reaches the stream only on the next Serialize.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = stageIndex;
                           serialize_stream(stream);
    }
    /// <summary>
    /// reset runs first so that any slot the stream leaves untouched reads as 0 instead of a value
    /// left over from an earlier message.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            stageIndex = field.uint32_value;
            }
}
/// <summary>
/// Has no fields: m_field_size is 0, so init_fields, reset and both stream calls work with an empty
/// slot list.
/// </summary>
public class UserProto025199 : ProtoMessage    , IDisposable
    ,IObjectInPool
{

    public UserProto025199() {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
    }
    /// <summary>
    /// Pool key for this class; it follows the same name-matching rule as the other Dispose
    /// methods.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025199", this);
    }
    /// <summary>
    /// With no slots, what gets written is whatever serialize_stream produces for zero fields.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
                           serialize_stream(stream);
    }
    /// <summary>
    /// reset only declares a local here, so Deserialize comes down to the unserialize_stream call.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
            }
}
/// <summary>
/// Holds a nested tagSingleActivityFunctionBaseInfo in slot 0, two uints in slots 1 and 2, and a
/// list of uints in slot 3.
/// </summary>
public class UserProto025200 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    /// <summary>
    /// Taken from ProtoFactory when the object is built; the as cast yields null if the factory
    /// returns some other type, and reset covers that null case.
    /// </summary>
    public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
    public uint gambledTimes;
    public uint curHaloPos;
    public List<uint> gotTimeBonusIndexes = new List<uint>();

    public UserProto025200() {
        m_field_size = 4;
        init_fields();
        reset();
    }

    /// <summary>
    /// Slot 0 gets the nested-object type code and a type name, which serialize_stream and
    /// unserialize_stream can use for the nested message.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 8;
        field.field_type_name = "tagSingleActivityFunctionBaseInfo";
        // An existing baseInfo is reset in place rather than replaced, so the pooled object is
        // reused; only a null baseInfo, for example after Deserialize's as cast failed, leads to a
        // new factory instance.
        if (baseInfo != null)   {
            baseInfo.reset();
        } else {
            baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
        }
        // The slot points at the same object as baseInfo, not a copy, so later edits to baseInfo
        // are seen by the slot until Deserialize clears it.
        field.object_value = baseInfo;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        gambledTimes = 0;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        curHaloPos = 0;
        // Slot 3 uses the type code paired with the uint list; gotTimeBonusIndexes is emptied
        // first so a reused instance starts with no indexes.
        field = m_field_list[3];
        field.field_type = 103;
        gotTimeBonusIndexes.Clear();
            // A null slot, as left by Deserialize, is pointed at gotTimeBonusIndexes; otherwise
            // whatever list the slot already holds is cleared instead.
            if (field.object_value == null) {
            field.object_value = gotTimeBonusIndexes;
            } else {
                IList curList = field.object_value as IList;
                curList.Clear();
            }
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025200", this);
    }
    /// <summary>
    /// Slots 0 and 3 receive references to baseInfo and gotTimeBonusIndexes, so serialize_stream
    /// reads the live objects rather than snapshots.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
                           m_field_list[0].object_value = baseInfo;
                   m_field_list[1].uint32_value = gambledTimes;
                   m_field_list[2].uint32_value = curHaloPos;
                   m_field_list[3].object_value = gotTimeBonusIndexes;
                           serialize_stream(stream);
    }
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            // The baseInfo held before the read goes back to the pool, and the object left in slot
            // 0 takes its place. The slot is then set to null, so baseInfo alone owns the object
            // and the next reset reattaches it.
            if (baseInfo != null)   {
                baseInfo.Dispose();
            }
            baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
               field.object_value = null;
                   field = m_field_list[1];
            gambledTimes = field.uint32_value;
                   field = m_field_list[2];
            curHaloPos = field.uint32_value;
                   field = m_field_list[3];
            // The list found in slot 3 becomes gotTimeBonusIndexes; if the slot holds something
            // other than a List<uint>, the as cast makes the field null. Nulling the slot lets the
            // next reset point it at this list.
            gotTimeBonusIndexes = field.object_value as List<uint>;
               field.object_value = null;
            }
}
/// <summary>
/// Carries a single uint, gambleType, in slot 0, in the same layout as UserProto025198.
/// </summary>
public class UserProto025201 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint gambleType;

    public UserProto025201() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    /// <summary>
    /// Zeroes slot 0 and gambleType together.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        gambleType = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025201", this);
    }
    /// <summary>
    /// Copies gambleType into slot 0 before writing.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = gambleType;
                           serialize_stream(stream);
    }
    /// <summary>
    /// Resets, reads, then takes gambleType from slot 0; a slot the stream never set gives 0.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            gambleType = field.uint32_value;
            }
}
/// <summary>
/// Describes one entry with three uints (itemID, itemCount, gamblePos); UserProto025202 keeps a
/// list of these, so instances are also created and disposed as list elements.
/// </summary>
public class tagLuckyChessGambleSingleItemData : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint itemID;
    public uint itemCount;
    public uint gamblePos;

    public tagLuckyChessGambleSingleItemData() {
        m_field_size = 3;
        init_fields();
        reset();
    }

    /// <summary>
    /// Slots 0 to 2 hold itemID, itemCount and gamblePos in that order, and Serialize and
    /// Deserialize use the same indexes.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        itemID = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        itemCount = 0;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        gamblePos = 0;
    }
    /// <summary>
    /// Called by UserProto025202.reset for each element still in its list, which returns the
    /// element to the pool.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("tagLuckyChessGambleSingleItemData", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = itemID;
                   m_field_list[1].uint32_value = itemCount;
                   m_field_list[2].uint32_value = gamblePos;
                           serialize_stream(stream);
    }
    /// <summary>
    /// After reset and the stream read, the three slots are copied back in index order.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            itemID = field.uint32_value;
                   field = m_field_list[1];
            itemCount = field.uint32_value;
                   field = m_field_list[2];
            gamblePos = field.uint32_value;
            }
}
/// <summary>
/// Carries three uints and a list of tagLuckyChessGambleSingleItemData; slot 3 is the message list,
/// typed through field_type_name.
/// </summary>
public class UserProto025202 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint gamebleType;
    public uint newHaloPos;
    public uint gambledTimes;
    public List<tagLuckyChessGambleSingleItemData> gambledResultDatas = new List<tagLuckyChessGambleSingleItemData>();

    public UserProto025202() {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        gamebleType = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        newHaloPos = 0;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        gambledTimes = 0;
        field = m_field_list[3];
        // Slot 3 uses the type code this file pairs with lists of nested messages, and
        // field_type_name names the element class.
        field.field_type = 108;
        field.field_type_name = "tagLuckyChessGambleSingleItemData";
        // Elements still in the list are disposed before it is cleared, so they go back to the
        // pool instead of being dropped. A list of 3 entries gets 3 Dispose calls and then Count
        // 0; an empty list skips the loop.
        if (gambledResultDatas != null && gambledResultDatas.Count > 0) {
            for (int j = 0; j < gambledResultDatas.Count; j++) {
                gambledResultDatas[j].Dispose();
            }
        gambledResultDatas.Clear();
        }
            // Same slot rule as the uint lists: a null slot is pointed at gambledResultDatas, and
            // a slot holding another list has that list cleared.
            if (field.object_value == null) {
            field.object_value = gambledResultDatas;
            } else {
                IList curList = field.object_value as IList;
                curList.Clear();
            }
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025202", this);
    }
    /// <summary>
    /// gambledResultDatas goes into slot 3 by reference; its elements are serialized from the live
    /// objects.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = gamebleType;
                   m_field_list[1].uint32_value = newHaloPos;
                   m_field_list[2].uint32_value = gambledTimes;
                   m_field_list[3].object_value = gambledResultDatas;
                           serialize_stream(stream);
    }
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                           IList curList;
                   field = m_field_list[0];
            gamebleType = field.uint32_value;
                   field = m_field_list[1];
            newHaloPos = field.uint32_value;
                   field = m_field_list[2];
            gambledTimes = field.uint32_value;
                   field = m_field_list[3];
            // The slot's list is read and the slot set to null before copying, so the slot no
            // longer refers to that list afterwards.
            curList = field.object_value as IList;
               field.object_value = null;
            // Elements are appended one by one to gambledResultDatas, which reset has already
            // emptied; an element that is not a tagLuckyChessGambleSingleItemData is added as
            // null. The source list is cleared afterwards so the moved elements are referenced
            // only from gambledResultDatas. A null slot leaves the list empty.
            if (curList != null) {
            for (int j = 0; j < curList.Count; j++) {
            gambledResultDatas.Add(curList[j] as tagLuckyChessGambleSingleItemData);
            }
            curList.Clear();
            }
            }
}
/// <summary>
/// One uint, bonusIndex, in slot 0; UserProto025204 below uses the same layout.
/// </summary>
public class UserProto025203 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint bonusIndex;

    public UserProto025203() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    /// <summary>
    /// Zeroes slot 0 and bonusIndex.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        bonusIndex = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025203", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = bonusIndex;
                           serialize_stream(stream);
    }
    /// <summary>
    /// Reads bonusIndex from slot 0 after the reset and stream read.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            bonusIndex = field.uint32_value;
            }
}
/// <summary>
/// Same single-slot layout and field name as UserProto025203, but it has its own pool key in
/// Dispose.
/// </summary>
public class UserProto025204 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint bonusIndex;

    public UserProto025204() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        bonusIndex = 0;
    }
    /// <summary>
    /// Its pool key differs from UserProto025203's, so instances of the two classes are not
    /// interchanged by the factory.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025204", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = bonusIndex;
                           serialize_stream(stream);
    }
    /// <summary>
    /// Same read sequence as UserProto025203.Deserialize.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            bonusIndex = field.uint32_value;
            }
}
/// <summary>
/// Another field-less message; all of its methods work with zero slots.
/// </summary>
public class UserProto025205 : ProtoMessage    , IDisposable
    ,IObjectInPool
{

    public UserProto025205() {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
    }
    /// <summary>
    /// Pool key for this field-less class.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025205", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                           serialize_stream(stream);
    }
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
            }
}
/// <summary>
/// Slot 0 is a nested tagSingleActivityFunctionBaseInfo, slots 1 to 5 are uints, and slot 6 carries
/// a bool as an int32.
/// </summary>
public class UserProto025206 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    /// <summary>
    /// Created from ProtoFactory when the object is built, as in UserProto025200.
    /// </summary>
    public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
    public uint selfCharismaValue;
    public uint selfCurRank;
    public uint maleRankListCount;
    public uint femaleRankListCount;
    public uint enterRankListNeedCharismaValue;
    public bool crossServerFunctionFlag;

    public UserProto025206() {
        m_field_size = 7;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 8;
        field.field_type_name = "tagSingleActivityFunctionBaseInfo";
        // Reuses the existing baseInfo when present and makes a new one only when it is null, as
        // in UserProto025200.reset.
        if (baseInfo != null)   {
            baseInfo.reset();
        } else {
            baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
        }
        field.object_value = baseInfo;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        selfCharismaValue = 0;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        selfCurRank = 0;
        field = m_field_list[3];
        field.field_type = 3;
        field.uint32_value = 0;
        maleRankListCount = 0;
        field = m_field_list[4];
        field.field_type = 3;
        field.uint32_value = 0;
        femaleRankListCount = 0;
        field = m_field_list[5];
        field.field_type = 3;
        field.uint32_value = 0;
        enterRankListNeedCharismaValue = 0;
        // The bool uses a different type code and the int32_value member, so reset zeroes
        // int32_value and sets the flag to false.
        field = m_field_list[6];
        field.field_type = 10;
        field.int32_value = 0;
        crossServerFunctionFlag = false;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025206", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].object_value = baseInfo;
                   m_field_list[1].uint32_value = selfCharismaValue;
                   m_field_list[2].uint32_value = selfCurRank;
                   m_field_list[3].uint32_value = maleRankListCount;
                   m_field_list[4].uint32_value = femaleRankListCount;
                   m_field_list[5].uint32_value = enterRankListNeedCharismaValue;
                   // true is written as 1 and false as 0.
                   m_field_list[6].int32_value = crossServerFunctionFlag ? 1 : 0;
                           serialize_stream(stream);
    }
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            // The previous baseInfo goes back to the pool before the object read into slot 0
            // replaces it, and the slot is set to null so ownership passes to this message.
            if (baseInfo != null)   {
                baseInfo.Dispose();
            }
            baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
               field.object_value = null;
                   field = m_field_list[1];
            selfCharismaValue = field.uint32_value;
                   field = m_field_list[2];
            selfCurRank = field.uint32_value;
                   field = m_field_list[3];
            maleRankListCount = field.uint32_value;
                   field = m_field_list[4];
            femaleRankListCount = field.uint32_value;
                   field = m_field_list[5];
            enterRankListNeedCharismaValue = field.uint32_value;
                   field = m_field_list[6];
            // Any nonzero int32 reads as true, so 1 or 2 gives true and only 0 gives false.
            crossServerFunctionFlag = !(field.int32_value==0);
            }
}
/// <summary>
/// Two uints, listIndex in slot 0 and rankPageID in slot 1, the same first two slots as
/// UserProto025208.
/// </summary>
public class UserProto025207 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint listIndex;
    public uint rankPageID;

    public UserProto025207() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    /// <summary>
    /// Zeroes both slots and both public fields in index order.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        listIndex = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        rankPageID = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025207", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = listIndex;
                   m_field_list[1].uint32_value = rankPageID;
                           serialize_stream(stream);
    }
    /// <summary>
    /// Reads listIndex and rankPageID back from slots 0 and 1.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            listIndex = field.uint32_value;
                   field = m_field_list[1];
            rankPageID = field.uint32_value;
            }
}
/// <summary>
/// One entry of UserProto025208.dataList: uints, two ulong values with their own type code and
/// uint64_value, and a string playerName.
/// </summary>
public class tagFlowerListSingleNodeData : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint rank;
    public uint serverID;
    public ulong playerGuid;
    public string playerName = string.Empty;
    public uint playerCareer;
    public uint playerLevel;
    public uint playerCharismaValue;
    public ulong playerPhoto;
    public uint playerZZLevel;

    public tagFlowerListSingleNodeData() {
        m_field_size = 9;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        rank = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        serverID = 0;
        // playerGuid uses uint64_value; writing it through uint32_value would leave the slot's
        // 64-bit value untouched.
        field = m_field_list[2];
        field.field_type = 4;
        field.uint64_value = 0;
        playerGuid = 0;
        // The string slot and playerName both start as string.Empty, not null.
        field = m_field_list[3];
        field.field_type = 7;
        field.string_value = string.Empty;
        playerName = string.Empty;
        field = m_field_list[4];
        field.field_type = 3;
        field.uint32_value = 0;
        playerCareer = 0;
        field = m_field_list[5];
        field.field_type = 3;
        field.uint32_value = 0;
        playerLevel = 0;
        field = m_field_list[6];
        field.field_type = 3;
        field.uint32_value = 0;
        playerCharismaValue = 0;
        field = m_field_list[7];
        field.field_type = 4;
        field.uint64_value = 0;
        playerPhoto = 0;
        field = m_field_list[8];
        field.field_type = 3;
        field.uint32_value = 0;
        playerZZLevel = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("tagFlowerListSingleNodeData", this);
    }
    /// <summary>
    /// The nine slots are filled in index order 0 to 8, which must stay in line with the order used
    /// in reset and Deserialize.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = rank;
                   m_field_list[1].uint32_value = serverID;
                   m_field_list[2].uint64_value = playerGuid;
                   m_field_list[3].string_value = playerName;
                   m_field_list[4].uint32_value = playerCareer;
                   m_field_list[5].uint32_value = playerLevel;
                   m_field_list[6].uint32_value = playerCharismaValue;
                   m_field_list[7].uint64_value = playerPhoto;
                   m_field_list[8].uint32_value = playerZZLevel;
                           serialize_stream(stream);
    }
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            rank = field.uint32_value;
                   field = m_field_list[1];
            serverID = field.uint32_value;
                   field = m_field_list[2];
            playerGuid = field.uint64_value;
                   field = m_field_list[3];
            // playerName takes whatever string unserialize_stream left in slot 3, or string.Empty
            // if reset's value was not replaced.
            playerName = field.string_value;
                   field = m_field_list[4];
            playerCareer = field.uint32_value;
                   field = m_field_list[5];
            playerLevel = field.uint32_value;
                   field = m_field_list[6];
            playerCharismaValue = field.uint32_value;
                   field = m_field_list[7];
            playerPhoto = field.uint64_value;
                   field = m_field_list[8];
            playerZZLevel = field.uint32_value;
            }
}
/// <summary>
/// listIndex and rankPageID in slots 0 and 1, and a list of tagFlowerListSingleNodeData in slot 2.
/// </summary>
public class UserProto025208 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint listIndex;
    public uint rankPageID;
    public List<tagFlowerListSingleNodeData> dataList = new List<tagFlowerListSingleNodeData>();

    public UserProto025208() {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        listIndex = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        rankPageID = 0;
        field = m_field_list[2];
        // Slot 2 uses the nested-message list type code, with the element class named in
        // field_type_name.
        field.field_type = 108;
        field.field_type_name = "tagFlowerListSingleNodeData";
        // Each remaining node is disposed back to the pool before the list is cleared; an empty
        // list skips the loop.
        if (dataList != null && dataList.Count > 0) {
            for (int j = 0; j < dataList.Count; j++) {
                dataList[j].Dispose();
            }
        dataList.Clear();
        }
            // A null slot is pointed at dataList; otherwise the list already in the slot is
            // cleared.
            if (field.object_value == null) {
            field.object_value = dataList;
            } else {
                IList curList = field.object_value as IList;
                curList.Clear();
            }
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025208", this);
    }
    /// <summary>
    /// dataList goes into slot 2 by reference.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = listIndex;
                   m_field_list[1].uint32_value = rankPageID;
                   m_field_list[2].object_value = dataList;
                           serialize_stream(stream);
    }
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                           IList curList;
                   field = m_field_list[0];
            listIndex = field.uint32_value;
                   field = m_field_list[1];
            rankPageID = field.uint32_value;
                   field = m_field_list[2];
            // The slot's list is taken and the slot set to null, then its elements are moved into
            // dataList and the source list cleared. An element of another type becomes a null
            // entry, and a null slot leaves dataList empty.
            curList = field.object_value as IList;
               field.object_value = null;
            if (curList != null) {
            for (int j = 0; j < curList.Count; j++) {
            dataList.Add(curList[j] as tagFlowerListSingleNodeData);
            }
            curList.Clear();
            }
            }
}
/// <summary>
/// One uint, needBuyCount, in slot 0.
/// </summary>
public class UserProto025209 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint needBuyCount;

    public UserProto025209() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    /// <summary>
    /// Zeroes slot 0 and needBuyCount.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        needBuyCount = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025209", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = needBuyCount;
                           serialize_stream(stream);
    }
    /// <summary>
    /// Reads needBuyCount back after the reset and stream read.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            needBuyCount = field.uint32_value;
            }
}
/// <summary>
/// Two uints, itemID in slot 0 and buyCount in slot 1.
/// </summary>
public class UserProto025210 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint itemID;
    public uint buyCount;

    public UserProto025210() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    /// <summary>
    /// Zeroes both slots and both fields.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        itemID = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        buyCount = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025210", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = itemID;
                   m_field_list[1].uint32_value = buyCount;
                           serialize_stream(stream);
    }
    /// <summary>
    /// Slots 0 and 1 map back to itemID and buyCount in that order.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            itemID = field.uint32_value;
                   field = m_field_list[1];
            buyCount = field.uint32_value;
            }
}
/// <summary>
/// Field-less message; reset, Serialize and Deserialize work with zero slots.
/// </summary>
public class UserProto025211 : ProtoMessage    , IDisposable
    ,IObjectInPool
{

    public UserProto025211() {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
    }
    /// <summary>
    /// Pool key for this field-less class.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025211", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                           serialize_stream(stream);
    }
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
            }
}
/// <summary>
/// Holds only a nested tagSingleActivityFunctionBaseInfo in slot 0.
/// </summary>
public class UserProto025212 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;

    public UserProto025212() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    /// <summary>
    /// Reuses or recreates baseInfo and attaches it to slot 0 by reference.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 8;
        field.field_type_name = "tagSingleActivityFunctionBaseInfo";
        if (baseInfo != null)   {
            baseInfo.reset();
        } else {
            baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
        }
        field.object_value = baseInfo;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025212", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].object_value = baseInfo;
                           serialize_stream(stream);
    }
    /// <summary>
    /// The previous baseInfo is disposed before the slot's object becomes baseInfo, and the slot is
    /// then set to null.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            if (baseInfo != null)   {
                baseInfo.Dispose();
            }
            baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
               field.object_value = null;
            }
}
/// <summary>
/// Field-less message with its own pool key.
/// </summary>
public class UserProto025213 : ProtoMessage    , IDisposable
    ,IObjectInPool
{

    public UserProto025213() {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
    }
    /// <summary>
    /// Pool key for this field-less class.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025213", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                           serialize_stream(stream);
    }
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
            }
}
/// <summary>
/// Four uints, a uint list in slot 4, then one more uint in slot 5; the list sits between uint
/// slots, so indexes after it are shifted by one.
/// </summary>
public class UserProto025214 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint useFreeTimes;
    public uint useFreeLastTime;
    public uint gamebleTimes;
    public uint curTier;
    public List<uint> getAddupGamebleList = new List<uint>();
    public uint bonusItemPositionIndex;

    public UserProto025214() {
        m_field_size = 6;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        useFreeTimes = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        useFreeLastTime = 0;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        gamebleTimes = 0;
        field = m_field_list[3];
        field.field_type = 3;
        field.uint32_value = 0;
        curTier = 0;
        field = m_field_list[4];
        // Slot 4 follows the uint-list rule: getAddupGamebleList is cleared, and the slot is
        // pointed at it when null or has its own list cleared otherwise.
        field.field_type = 103;
        getAddupGamebleList.Clear();
            if (field.object_value == null) {
            field.object_value = getAddupGamebleList;
            } else {
                IList curList = field.object_value as IList;
                curList.Clear();
            }
        field = m_field_list[5];
        field.field_type = 3;
        field.uint32_value = 0;
        bonusItemPositionIndex = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025214", this);
    }
    /// <summary>
    /// Slot indexes follow reset's order, with the list reference in slot 4 and
    /// bonusItemPositionIndex in slot 5.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = useFreeTimes;
                   m_field_list[1].uint32_value = useFreeLastTime;
                   m_field_list[2].uint32_value = gamebleTimes;
                   m_field_list[3].uint32_value = curTier;
                   m_field_list[4].object_value = getAddupGamebleList;
                   m_field_list[5].uint32_value = bonusItemPositionIndex;
                           serialize_stream(stream);
    }
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            useFreeTimes = field.uint32_value;
                   field = m_field_list[1];
            useFreeLastTime = field.uint32_value;
                   field = m_field_list[2];
            gamebleTimes = field.uint32_value;
                   field = m_field_list[3];
            curTier = field.uint32_value;
                   field = m_field_list[4];
            // The list in slot 4 becomes getAddupGamebleList and the slot is set to null; a slot
            // holding a type other than List<uint> makes the field null.
            getAddupGamebleList = field.object_value as List<uint>;
               field.object_value = null;
                   field = m_field_list[5];
            bonusItemPositionIndex = field.uint32_value;
            }
}
/// <summary>
/// One uint, gamebleType, in slot 0.
/// </summary>
public class UserProto025215 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint gamebleType;

    public UserProto025215() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    /// <summary>
    /// Zeroes slot 0 and gamebleType.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        gamebleType = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025215", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = gamebleType;
                           serialize_stream(stream);
    }
    /// <summary>
    /// Reads gamebleType from slot 0 after the reset and stream read.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            gamebleType = field.uint32_value;
            }
}
/// <summary>
/// Carries five of the same uint names as UserProto025214 but in a different slot order (curTier is
/// slot 0 here and slot 3 there), so the two index maps are not interchangeable.
/// </summary>
public class UserProto025216 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint curTier;
    public uint gamebleTimes;
    public uint bonusItemPositionIndex;
    public uint useFreeLastTime;
    public uint useFreeTimes;

    public UserProto025216() {
        m_field_size = 5;
        init_fields();
        reset();
    }

    /// <summary>
    /// Slots 0 to 4 are curTier, gamebleTimes, bonusItemPositionIndex, useFreeLastTime and
    /// useFreeTimes.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        curTier = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        gamebleTimes = 0;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        bonusItemPositionIndex = 0;
        field = m_field_list[3];
        field.field_type = 3;
        field.uint32_value = 0;
        useFreeLastTime = 0;
        field = m_field_list[4];
        field.field_type = 3;
        field.uint32_value = 0;
        useFreeTimes = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025216", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = curTier;
                   m_field_list[1].uint32_value = gamebleTimes;
                   m_field_list[2].uint32_value = bonusItemPositionIndex;
                   m_field_list[3].uint32_value = useFreeLastTime;
                   m_field_list[4].uint32_value = useFreeTimes;
                           serialize_stream(stream);
    }
    /// <summary>
    /// Copies the five slots back in the same order as reset and Serialize.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            curTier = field.uint32_value;
                   field = m_field_list[1];
            gamebleTimes = field.uint32_value;
                   field = m_field_list[2];
            bonusItemPositionIndex = field.uint32_value;
                   field = m_field_list[3];
            useFreeLastTime = field.uint32_value;
                   field = m_field_list[4];
            useFreeTimes = field.uint32_value;
            }
}
/// <summary>
/// One uint, index, in slot 0.
/// </summary>
public class UserProto025217 : ProtoMessage    , IDisposable
    ,IObjectInPool
{
    public uint index;

    public UserProto025217() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    /// <summary>
    /// Zeroes slot 0 and index.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        index = 0;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("UserProto025217", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
                   m_field_list[0].uint32_value = index;
                           serialize_stream(stream);
    }
    /// <summary>
    /// Reads index back from slot 0 after the reset and stream read.
    /// </summary>
    public override void   Deserialize(ProtoReaderStream stream) {
                           reset();
                           unserialize_stream(stream);
                           ProtoField field = null;
                   field = m_field_list[0];
            index = field.uint32_value;
            }
}
}
