/*
 * Defines pooled message classes for boss, world-boss and boss-dungeon exchanges. Each class maps
 * its public fields onto an indexed list of ProtoField slots that the ProtoMessage base reads and
 * writes. A constructor sets the slot count, builds the slots and calls reset, which stamps each
 * slot's type code and zeroes both the slot and the matching field. Serialize copies the public
 * fields into the slots and then lets serialize_stream write them. Deserialize resets, lets
 * unserialize_stream fill the slots, copies them back out and takes ownership of any list or
 * nested message a slot holds, while Dispose hands the instance back to ProtoFactory under its
 * class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto {
/// <summary>
/// Carries one uint32 boss id in slot 0. The scalar-only classes below repeat this pattern: set the
/// size, build the slots, reset, copy fields in on Serialize and copy them out on Deserialize.
/// </summary>
public class UserProto010073 : ProtoMessage , IDisposable,IObjectInPool{                // 进度条读条结束
public UInt32 targetBossID;
public UserProto010073()
{
    // The slot count is assigned before init_fields, and reset reads m_field_list[0] right after,
    // so this count has to cover every index that reset and the serializers touch.
    this.m_field_size = 1;
    init_fields();
    // reset is the only place that sets each slot's type code, because Serialize and Deserialize
    // never set it, so an instance is ready for the stream calls only after this runs.
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    // Type code 3 is the code these classes pair with uint32_value, and every uint32 field below
    // uses it.
    field.field_type = 3;
    field.uint32_value = 0;
    targetBossID = 0;
}
public void Dispose()
{
    // Returns this instance to the factory pool keyed by a literal class-name string. The string
    // is not derived from the type, so renaming the class leaves this key unchanged unless it is
    // edited too.
    ProtoFactory.Instance().recycle_instance("UserProto010073",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    // The public field is copied into its slot only here, so a change to targetBossID after one
    // Serialize reaches the slot only on the next call.
    m_field_list[0].uint32_value = targetBossID;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    // Resetting first zeroes the slot and the field before the stream fills the slot, so a pooled
    // instance reused for a new message starts from zero rather than from its previous payload.
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    // The decoded value is read back out of the slot, and the slot keeps it until the next reset.
    targetBossID = field.uint32_value;
}
}  //end of UserProto010073

/// <summary>
/// Same one-slot uint32 layout as the previous class, with the value held in bossID.
/// </summary>
public class UserProto010075 : ProtoMessage , IDisposable,IObjectInPool{                // 发起Boss挑战
public UInt32 bossID;                                                   // Boss ID
public UserProto010075()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    bossID = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010075",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = bossID;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    bossID = field.uint32_value;
}
}  //end of UserProto010075

/// <summary>
/// Pairs a uint32 with a list of tagBossKilledInfo records. The list slot follows the object-list
/// pattern also used by UserProto010092 and UserProto010108.
/// </summary>
public class UserProto010076 : ProtoMessage , IDisposable,IObjectInPool{                // 发起Boss挑战
public UInt32 bossID;                                                   // Boss ID
public List<tagBossKilledInfo> homeBossKilledHistory = new List<tagBossKilledInfo>();       // Boss斩杀历史记录
public UserProto010076()
{
    this.m_field_size = 2;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    bossID = 0;
    field = m_field_list[1];
    // Type code 108 is paired with a list of message objects, and field_type_name carries the
    // element class name, here tagBossKilledInfo.
    field.field_type = 108;
    field.field_type_name = "tagBossKilledInfo";
    // Each record still in the list is disposed before the list is emptied, so a reused instance
    // returns its old records to the pool. With 3 records, three Dispose calls run and Count ends
    // at 0.
    if ( homeBossKilledHistory != null&& homeBossKilledHistory.Count > 0 )
    {
        for( int i=0; i<homeBossKilledHistory.Count; ++i )
        {
            homeBossKilledHistory[i].Dispose();
        }
        homeBossKilledHistory.Clear();
    }
    // On the first reset the slot is pointed at this class's own list. If the slot already holds a
    // list, that list is emptied in place instead of being replaced.
    if (field.object_value == null)
    {
        field.object_value = homeBossKilledHistory;
    }
    else
    {
       (field.object_value as IList).Clear();
    }
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010076",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = bossID;
    // The slot is re-pointed at the current list object, because Deserialize nulls the slot and
    // callers may have assigned a different list.
    m_field_list[1].object_value = homeBossKilledHistory;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    IList lst =null;
    field = m_field_list[0];
    bossID = field.uint32_value;
    field = m_field_list[1];
    // The list that the stream left in the slot is taken and the slot is nulled, so the next reset
    // attaches homeBossKilledHistory to the slot again.
    lst = field.object_value as IList;
    field.object_value = null;
    if ( lst != null )
    {
        // Each decoded element is cast and appended. Since reset emptied homeBossKilledHistory
        // first, two decoded records leave exactly two entries.
        for( int i=0; i<lst.Count; ++i )
        {
        homeBossKilledHistory.Add(lst[i] as tagBossKilledInfo);
        
        }
       // The stream's list is emptied after its items are moved, so the records are referenced
       // only through homeBossKilledHistory.
       lst.Clear();
    }
}
}  //end of UserProto010076

/// <summary>
/// Three uint32 slots. The index each field is copied to in Serialize must equal the index read in
/// Deserialize and the index stamped in reset.
/// </summary>
public class UserProto010077 : ProtoMessage , IDisposable,IObjectInPool{                // 发起Boss挑战
public UInt32 bossType;
public UInt32 bossID;
public UInt32 opType;
public UserProto010077()
{
    this.m_field_size = 3;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    bossType = 0;
    field = m_field_list[1];
    field.field_type = 3;
    field.uint32_value = 0;
    bossID = 0;
    field = m_field_list[2];
    field.field_type = 3;
    field.uint32_value = 0;
    opType = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010077",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    // Slot order here (0 bossType, 1 bossID, 2 opType) has to match the reads in Deserialize.
    m_field_list[0].uint32_value = bossType;
    m_field_list[1].uint32_value = bossID;
    m_field_list[2].uint32_value = opType;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    bossType = field.uint32_value;
    field = m_field_list[1];
    bossID = field.uint32_value;
    field = m_field_list[2];
    opType = field.uint32_value;
}
}  //end of UserProto010077

/// <summary>
/// Same three-field layout and slot order as UserProto010077; only the class name and the pool key
/// differ.
/// </summary>
public class UserProto010078 : ProtoMessage , IDisposable,IObjectInPool{                // 发起Boss挑战
public UInt32 bossType;
public UInt32 bossID;
public UInt32 opType;
public UserProto010078()
{
    this.m_field_size = 3;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    bossType = 0;
    field = m_field_list[1];
    field.field_type = 3;
    field.uint32_value = 0;
    bossID = 0;
    field = m_field_list[2];
    field.field_type = 3;
    field.uint32_value = 0;
    opType = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010078",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = bossType;
    m_field_list[1].uint32_value = bossID;
    m_field_list[2].uint32_value = opType;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    bossType = field.uint32_value;
    field = m_field_list[1];
    bossID = field.uint32_value;
    field = m_field_list[2];
    opType = field.uint32_value;
}
}  //end of UserProto010078

/// <summary>
/// One uint32 slot holding bossType.
/// </summary>
public class UserProto010079 : ProtoMessage , IDisposable,IObjectInPool{                // 请求指定Boss类型信息
public UInt32 bossType;                                                 // Boss类型
public UserProto010079()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    bossType = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010079",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = bossType;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    bossType = field.uint32_value;
}
}  //end of UserProto010079

/// <summary>
/// Holds a bossType plus a plain list of uint boss ids. The id list uses the value-list handling
/// that UserProto010084 shares.
/// </summary>
public class UserProto010080 : ProtoMessage , IDisposable,IObjectInPool{                // 返回bossType的BossInfo
public UInt32 bossType;
public List<uint> bossIDs = new List<uint>();
public UserProto010080()
{
    this.m_field_size = 2;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    bossType = 0;
    field = m_field_list[1];
    // Type code 103 is paired with a List<uint> held in object_value. Unlike the 108 lists, this
    // slot sets no element type name and does no per-element Dispose.
    field.field_type = 103;
    // The entries are plain uints, so clearing the list is enough and nothing goes back to a pool.
    bossIDs.Clear();
    if (field.object_value == null)
    {
        field.object_value = bossIDs;
    }
    else
    {
       (field.object_value as IList).Clear();
    }
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010080",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = bossType;
    m_field_list[1].object_value = bossIDs;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    bossType = field.uint32_value;
    field = m_field_list[1];
    // Instead of copying values, the field takes the very list object the stream left in the slot,
    // so bossIDs may afterwards be a different object from the one the initializer created.
    bossIDs = field.object_value as List<uint>;
    // Nulling the slot leaves the list owned by bossIDs, and the next reset re-attaches that same
    // list because object_value is null again.
    field.object_value = null;
}
}  //end of UserProto010080

/// <summary>
/// One uint32 slot holding the boss id.
/// </summary>
public class UserProto010082 : ProtoMessage , IDisposable,IObjectInPool{                // 进度条读条结束
public UInt32 willReliveBossID;                                         // 将要复活的世界Boss ID
public UserProto010082()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    willReliveBossID = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010082",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = willReliveBossID;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    willReliveBossID = field.uint32_value;
}
}  //end of UserProto010082

/// <summary>
/// Has only a List&lt;uint&gt; slot, with the same take-the-list handling in Deserialize as
/// UserProto010080.
/// </summary>
public class UserProto010084 : ProtoMessage , IDisposable,IObjectInPool{                // 返回今日免费复活
public List<uint> freeRevivedTimeArray = new List<uint>();                       // 每个世界Boss的免费复活
public UserProto010084()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 103;
    freeRevivedTimeArray.Clear();
    if (field.object_value == null)
    {
        field.object_value = freeRevivedTimeArray;
    }
    else
    {
       (field.object_value as IList).Clear();
    }
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010084",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].object_value = freeRevivedTimeArray;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    // From here on freeRevivedTimeArray is the list object decoded from the stream, not the one
    // the field initializer created.
    freeRevivedTimeArray = field.object_value as List<uint>;
    field.object_value = null;
}
}  //end of UserProto010084

/// <summary>
/// One uint32 slot holding targetBossID.
/// </summary>
public class UserProto010085 : ProtoMessage , IDisposable,IObjectInPool{                // 退出世界Boss的地图
public UInt32 targetBossID;
public UserProto010085()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    targetBossID = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010085",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = targetBossID;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    targetBossID = field.uint32_value;
}
}  //end of UserProto010085

/// <summary>
/// Has zero slots. reset has nothing to stamp, and Serialize and Deserialize copy no fields and
/// only run the base stream calls.
/// </summary>
public class UserProto010087 : ProtoMessage , IDisposable,IObjectInPool{                // 请求世界Boss频道信息
public UserProto010087()
{
    this.m_field_size = 0;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010087",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
}
}  //end of UserProto010087

/// <summary>
/// One uint32 slot holding the entry count.
/// </summary>
public class UserProto010088 : ProtoMessage , IDisposable,IObjectInPool{                // 请求世界Boss频道信息的返回
public UInt32 todayEnterCount;                                          // 今天进入世界boss副本的次数
public UserProto010088()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    todayEnterCount = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010088",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = todayEnterCount;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    todayEnterCount = field.uint32_value;
}
}  //end of UserProto010088

/// <summary>
/// One uint32 slot holding targetBossID.
/// </summary>
public class UserProto010089 : ProtoMessage , IDisposable,IObjectInPool{                // 请求进入世界Boss地图
public UInt32 targetBossID;
public UserProto010089()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    targetBossID = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010089",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = targetBossID;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    targetBossID = field.uint32_value;
}
}  //end of UserProto010089

/// <summary>
/// Has no fields, like UserProto010087: zero slots and nothing copied in either direction.
/// </summary>
public class UserProto010091 : ProtoMessage , IDisposable,IObjectInPool{                // 请求世界首领战界面
public UserProto010091()
{
    this.m_field_size = 0;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010091",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
}
}  //end of UserProto010091

/// <summary>
/// Holds one list of tagSingleMonsterBornPosInfo records at slot 0. It uses the same dispose,
/// attach and move steps as UserProto010076.
/// </summary>
public class UserProto010092 : ProtoMessage , IDisposable,IObjectInPool{                // 返回世界首领战的界面资料
public List<tagSingleMonsterBornPosInfo> eliteMonsterBornList = new List<tagSingleMonsterBornPosInfo>();     // 精英怪出生位置信息
public UserProto010092()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 108;
    field.field_type_name = "tagSingleMonsterBornPosInfo";
    // Disposing each old record before Clear sends records from an earlier decode back to the pool
    // instead of just dropping the references.
    if ( eliteMonsterBornList != null&& eliteMonsterBornList.Count > 0 )
    {
        for( int i=0; i<eliteMonsterBornList.Count; ++i )
        {
            eliteMonsterBornList[i].Dispose();
        }
        eliteMonsterBornList.Clear();
    }
    if (field.object_value == null)
    {
        field.object_value = eliteMonsterBornList;
    }
    else
    {
       (field.object_value as IList).Clear();
    }
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010092",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].object_value = eliteMonsterBornList;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    IList lst =null;
    field = m_field_list[0];
    // Items are moved out of the stream's list into eliteMonsterBornList, the slot is nulled and
    // the stream's list is emptied, so each record ends up referenced only by this field.
    lst = field.object_value as IList;
    field.object_value = null;
    if ( lst != null )
    {
        for( int i=0; i<lst.Count; ++i )
        {
        eliteMonsterBornList.Add(lst[i] as tagSingleMonsterBornPosInfo);
        
        }
       lst.Clear();
    }
}
}  //end of UserProto010092

/// <summary>
/// One uint32 slot holding the current value.
/// </summary>
public class UserProto010094 : ProtoMessage , IDisposable,IObjectInPool{                // 返回当前怒火值
public UInt32 curAngryValue;                                            // 目前怒火值
public UserProto010094()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    curAngryValue = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010094",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = curAngryValue;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    curAngryValue = field.uint32_value;
}
}  //end of UserProto010094

/// <summary>
/// Two uint32 slots: dungeonType at index 0 and dungeonSubType at index 1.
/// </summary>
public class UserProto010095 : ProtoMessage , IDisposable,IObjectInPool{                // Boss副本进度条读条成功
public UInt32 dungeonType;                                              // Boss副本大类型
public UInt32 dungeonSubType;                                           // 子类型
public UserProto010095()
{
    this.m_field_size = 2;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    dungeonType = 0;
    field = m_field_list[1];
    field.field_type = 3;
    field.uint32_value = 0;
    dungeonSubType = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010095",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = dungeonType;
    m_field_list[1].uint32_value = dungeonSubType;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    dungeonType = field.uint32_value;
    field = m_field_list[1];
    dungeonSubType = field.uint32_value;
}
}  //end of UserProto010095

/// <summary>
/// Same two-slot layout as UserProto010095, under a different class name and pool key.
/// </summary>
public class UserProto010097 : ProtoMessage , IDisposable,IObjectInPool{                // 请求进入boss本
public UInt32 dungeonType;                                              // Boss副本大类型
public UInt32 dungeonSubType;                                           // 子类型
public UserProto010097()
{
    this.m_field_size = 2;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    dungeonType = 0;
    field = m_field_list[1];
    field.field_type = 3;
    field.uint32_value = 0;
    dungeonSubType = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010097",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = dungeonType;
    m_field_list[1].uint32_value = dungeonSubType;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    dungeonType = field.uint32_value;
    field = m_field_list[1];
    dungeonSubType = field.uint32_value;
}
}  //end of UserProto010097

/// <summary>
/// Four uint32 slots in the order dungeonType, dungeonSubType, boughtExtraTime,
/// todayBoughtExtraTime. reset, Serialize and Deserialize all walk indices 0 to 3 in that order.
/// </summary>
public class UserProto010098 : ProtoMessage , IDisposable,IObjectInPool{                // 主角进入副本后的消息
public UInt32 dungeonType;                                              // Boss副本大类型
public UInt32 dungeonSubType;                                           // 子类型
public UInt32 boughtExtraTime;                                          // 额外购买的次数
public UInt32 todayBoughtExtraTime;                                     // 今天购买的次数
public UserProto010098()
{
    this.m_field_size = 4;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    dungeonType = 0;
    field = m_field_list[1];
    field.field_type = 3;
    field.uint32_value = 0;
    dungeonSubType = 0;
    field = m_field_list[2];
    field.field_type = 3;
    field.uint32_value = 0;
    boughtExtraTime = 0;
    field = m_field_list[3];
    field.field_type = 3;
    field.uint32_value = 0;
    todayBoughtExtraTime = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010098",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = dungeonType;
    m_field_list[1].uint32_value = dungeonSubType;
    m_field_list[2].uint32_value = boughtExtraTime;
    m_field_list[3].uint32_value = todayBoughtExtraTime;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    dungeonType = field.uint32_value;
    field = m_field_list[1];
    dungeonSubType = field.uint32_value;
    field = m_field_list[2];
    boughtExtraTime = field.uint32_value;
    field = m_field_list[3];
    todayBoughtExtraTime = field.uint32_value;
}
}  //end of UserProto010098

/// <summary>
/// Five uint32 slots. Values such as mmCurHP and curWave are copied as they are, with no check
/// against mmMaxHP or maxWave.
/// </summary>
public class UserProto010102 : ProtoMessage , IDisposable,IObjectInPool{                // 更新小怪信息
public UInt32 mmMaxHP;                                                  // 最大HP
public UInt32 mmCurHP;                                                  // 当前HP
public UInt32 maxWave;                                                  // 最大波数
public UInt32 curWave;                                                  // 当前波数
public UInt32 livingMonsterCount;                                       // 活着的小怪数量
public UserProto010102()
{
    this.m_field_size = 5;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    mmMaxHP = 0;
    field = m_field_list[1];
    field.field_type = 3;
    field.uint32_value = 0;
    mmCurHP = 0;
    field = m_field_list[2];
    field.field_type = 3;
    field.uint32_value = 0;
    maxWave = 0;
    field = m_field_list[3];
    field.field_type = 3;
    field.uint32_value = 0;
    curWave = 0;
    field = m_field_list[4];
    field.field_type = 3;
    field.uint32_value = 0;
    livingMonsterCount = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010102",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = mmMaxHP;
    m_field_list[1].uint32_value = mmCurHP;
    m_field_list[2].uint32_value = maxWave;
    m_field_list[3].uint32_value = curWave;
    m_field_list[4].uint32_value = livingMonsterCount;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    mmMaxHP = field.uint32_value;
    field = m_field_list[1];
    mmCurHP = field.uint32_value;
    field = m_field_list[2];
    maxWave = field.uint32_value;
    field = m_field_list[3];
    curWave = field.uint32_value;
    field = m_field_list[4];
    livingMonsterCount = field.uint32_value;
}
}  //end of UserProto010102

/// <summary>
/// One uint32 slot holding targetBossID.
/// </summary>
public class UserProto010103 : ProtoMessage , IDisposable,IObjectInPool{                // 发起Boss挑战
public UInt32 targetBossID;
public UserProto010103()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    targetBossID = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010103",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = targetBossID;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    targetBossID = field.uint32_value;
}
}  //end of UserProto010103

/// <summary>
/// Zero slots and no fields to copy, like UserProto010087.
/// </summary>
public class UserProto010105 : ProtoMessage , IDisposable,IObjectInPool{                // 请求世界Boss频道信息
public UserProto010105()
{
    this.m_field_size = 0;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010105",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
}
}  //end of UserProto010105

/// <summary>
/// One uint32 slot holding the daily value.
/// </summary>
public class UserProto010106 : ProtoMessage , IDisposable,IObjectInPool{                // 返回玩家的疲劳值（进入世界boss后，或者世界boss副本改变后）
public UInt32 worldBossDailyTiredValue;
public UserProto010106()
{
    this.m_field_size = 1;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    worldBossDailyTiredValue = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010106",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = worldBossDailyTiredValue;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    worldBossDailyTiredValue = field.uint32_value;
}
}  //end of UserProto010106

/// <summary>
/// A nested record with child messages at slots 0 and 5 and four uint32 values between them.
/// UserProto010108 holds a list of these records.
/// </summary>
public class tagSingleBossDroppedRecordData : ProtoMessage , IDisposable,IObjectInPool{                // 单个Boss掉落记录数据
/// <summary>
/// Field initializers get the children from the factory at construction, so the constructor's reset
/// finds them non-null and resets them instead of creating new ones.
/// </summary>
public tagBroadcastSinglePlayerData killerData = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData;                                       // Boss击杀者
public UInt32 mapID;                                                    // 地图ID
public UInt32 monsterID;                                                // 怪物ID
public UInt32 droppedItemID;                                            // 掉落物品ID
public UInt32 killedTime;                                               // 击杀时间
public tagEquipmentPropData equipmentData = ProtoFactory.Instance().create_instance("tagEquipmentPropData") as tagEquipmentPropData;                                   // 装备数据
public tagSingleBossDroppedRecordData()
{
    this.m_field_size = 6;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    // Type code 8 is paired with a single nested message object, and field_type_name names the
    // child's class.
    field.field_type = 8;
    field.field_type_name = "tagBroadcastSinglePlayerData";
    // An existing child is reset in place. If an earlier Deserialize left it null, a new one is
    // requested from the factory, and either way the slot ends up pointing at the current child.
    if (killerData != null)
    {
        killerData.reset();
    }
    else
    {
        killerData = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData;
    }
    // The slot is re-pointed at killerData every time, which replaces the null that Deserialize
    // leaves behind.
    field.object_value = killerData;
    field = m_field_list[1];
    field.field_type = 3;
    field.uint32_value = 0;
    mapID = 0;
    field = m_field_list[2];
    field.field_type = 3;
    field.uint32_value = 0;
    monsterID = 0;
    field = m_field_list[3];
    field.field_type = 3;
    field.uint32_value = 0;
    droppedItemID = 0;
    field = m_field_list[4];
    field.field_type = 3;
    field.uint32_value = 0;
    killedTime = 0;
    field = m_field_list[5];
    field.field_type = 8;
    field.field_type_name = "tagEquipmentPropData";
    if (equipmentData != null)
    {
        equipmentData.reset();
    }
    else
    {
        equipmentData = ProtoFactory.Instance().create_instance("tagEquipmentPropData") as tagEquipmentPropData;
    }
    field.object_value = equipmentData;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("tagSingleBossDroppedRecordData",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    // Both child slots are refreshed from the fields, because callers may replace killerData or
    // equipmentData between calls.
    m_field_list[0].object_value = killerData;
    m_field_list[1].uint32_value = mapID;
    m_field_list[2].uint32_value = monsterID;
    m_field_list[3].uint32_value = droppedItemID;
    m_field_list[4].uint32_value = killedTime;
    m_field_list[5].object_value = equipmentData;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    // The child that reset attached is returned to the pool, and the field then adopts whatever
    // object the stream left in the slot. The slot is nulled so the child is referenced only by
    // killerData.
    if (killerData != null)
    {
        killerData.Dispose();
    }
    killerData = field.object_value as tagBroadcastSinglePlayerData;
    field.object_value = null;
    field = m_field_list[1];
    mapID = field.uint32_value;
    field = m_field_list[2];
    monsterID = field.uint32_value;
    field = m_field_list[3];
    droppedItemID = field.uint32_value;
    field = m_field_list[4];
    killedTime = field.uint32_value;
    field = m_field_list[5];
    // Same dispose, adopt and null steps for the equipment child at slot 5.
    if (equipmentData != null)
    {
        equipmentData.Dispose();
    }
    equipmentData = field.object_value as tagEquipmentPropData;
    field.object_value = null;
}
}  //end of tagSingleBossDroppedRecordData

/// <summary>
/// Zero slots and no fields to copy in either direction.
/// </summary>
public class UserProto010107 : ProtoMessage , IDisposable,IObjectInPool{                // 请求世界Boss掉落记录日志
public UserProto010107()
{
    this.m_field_size = 0;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010107",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
}
}  //end of UserProto010107

/// <summary>
/// A notice type plus a list of tagSingleBossDroppedRecordData records. Each record is itself a
/// pooled message that holds two pooled children.
/// </summary>
public class UserProto010108 : ProtoMessage , IDisposable,IObjectInPool{                // 返回世界Boss掉落记录日志
public UInt32 noticeType;                                               // 通知类型，目前有：0-每次打开记录刷新；1-有新的Boss掉落
public List<tagSingleBossDroppedRecordData> bossDroppedDataList = new List<tagSingleBossDroppedRecordData>();        // Boss掉落记录数据
public UserProto010108()
{
    this.m_field_size = 2;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    noticeType = 0;
    field = m_field_list[1];
    field.field_type = 108;
    field.field_type_name = "tagSingleBossDroppedRecordData";
    // Each old record goes back to the pool through its Dispose before the list is cleared, so a
    // reused instance keeps no records from the previous notice.
    if ( bossDroppedDataList != null&& bossDroppedDataList.Count > 0 )
    {
        for( int i=0; i<bossDroppedDataList.Count; ++i )
        {
            bossDroppedDataList[i].Dispose();
        }
        bossDroppedDataList.Clear();
    }
    if (field.object_value == null)
    {
        field.object_value = bossDroppedDataList;
    }
    else
    {
       (field.object_value as IList).Clear();
    }
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010108",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = noticeType;
    m_field_list[1].object_value = bossDroppedDataList;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    IList lst =null;
    field = m_field_list[0];
    noticeType = field.uint32_value;
    field = m_field_list[1];
    // As in the other object lists, decoded records are moved into bossDroppedDataList and the
    // slot is nulled. This field then holds the records until the next reset disposes them.
    lst = field.object_value as IList;
    field.object_value = null;
    if ( lst != null )
    {
        for( int i=0; i<lst.Count; ++i )
        {
        bossDroppedDataList.Add(lst[i] as tagSingleBossDroppedRecordData);
        
        }
       lst.Clear();
    }
}
}  //end of UserProto010108

/// <summary>
/// Combines a uint32 slot with a uint64 slot, and the experience total uses the wider type.
/// </summary>
public class UserProto010110 : ProtoMessage , IDisposable,IObjectInPool{                // 圣域之战副本结算采用新版，客户端本地显示
public UInt32 killedMonsterCount;                                       // 本次击杀怪物数量
public UInt64 gotExpValueCount;                                         // 本次获得经验值
public UserProto010110()
{
    this.m_field_size = 2;
    init_fields();
    reset();
}
public void reset()
{
    ProtoField field = null;
    field = m_field_list[0];
    field.field_type = 3;
    field.uint32_value = 0;
    killedMonsterCount = 0;
    field = m_field_list[1];
    // Type code 4 is paired with uint64_value, so this slot's value goes through uint64_value
    // rather than uint32_value.
    field.field_type = 4;
    field.uint64_value = 0;
    gotExpValueCount = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance("UserProto010110",this);
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].uint32_value = killedMonsterCount;
    // The value is written through uint64_value to match the code stamped in reset. Writing it to
    // uint32_value would leave the 64-bit value unset.
    m_field_list[1].uint64_value = gotExpValueCount;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    reset();
    unserialize_stream(stream);
    ProtoField field  = null;
    field = m_field_list[0];
    killedMonsterCount = field.uint32_value;
    field = m_field_list[1];
    // The experience total is read back through the same 64-bit accessor, so no narrowing happens
    // on the way out.
    gotExpValueCount = field.uint64_value;
}
}  //end of UserProto010110
} //endof namespace
