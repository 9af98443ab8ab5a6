/*
 * Defines the dungeon, tower and treasure request and notice messages as ProtoMessage subclasses,
 * each holding a fixed, indexed list of typed slots (m_field_list) that mirror its public fields
 * in declaration order. A constructor sets the slot count, calls init_fields, then reset, which
 * writes a type code and a zero value into each slot and zeroes the matching field. Serialize
 * copies the public fields into their slots and then calls serialize_stream. Deserialize runs
 * reset, then unserialize_stream, then copies the slots back out. Dispose hands the object to the
 * ProtoFactory pool, and tagJMDLSinglePosLevelData serves as the element type of the list in
 * UserProto010138.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
/// <summary>
/// 登录游戏后,可以请求副本剩余挑战次数和今日可购买次数
/// </summary>
    public class UserProto010111 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This message has no slots, so reset has nothing to clear, and Serialize and Deserialize
        /// only call the base stream methods.
        /// </summary>
        public UserProto010111()
        {
            // The count is assigned before init_fields. Every constructor in this file follows the
            // same order: size, init_fields, reset.
            m_field_size = 0;
	        init_fields();

            // reset runs last in the constructor. In classes with fields, it needs the slots that
            // init_fields has just set up.
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            // The instance goes to ProtoFactory.Instance().recycle_instance keyed by its own class
            // name, as in every class here. Dispose does not clear any field itself, so the
            // disposing code should stop using the object after this call.
            ProtoFactory.Instance().recycle_instance<UserProto010111>("UserProto010111", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // There are no fields to copy, so only the base write runs.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset comes before unserialize_stream in every Deserialize here. For this class it
            // is empty, but the order matches the classes that do have slots.
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
        }
    };

    public class UserProto010112 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Mirrors slot 0. Slot indexes follow the order in which the public fields are declared.
        /// </summary>
        public uint noticeType;	
        /// <summary>
        /// Mirrors slot 1. The list object is shared with the slot by reference rather than copied;
        /// see reset, Serialize and Deserialize for when that link is made and broken.
        /// </summary>
        public List<uint> passedDungeonIDs = new List<uint>();	
        public uint passedDungeonID;	
        /// <summary>
        /// There are three slots: 0 is noticeType, 1 is passedDungeonIDs and 2 is passedDungeonID.
        /// reset reads m_field_list[0] through [2], so the list must hold at least three entries by
        /// the time it runs.
        /// </summary>
        public UserProto010112()
        {
            m_field_size = 3;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        // For each slot, reset sets the type code and a zero value and also zeroes the public
	        // field, so slot and field agree after every reset.
	        ProtoField field_item = m_field_list[0];
            // Type code 3 is paired with uint32_value here. Every uint field in this file uses
            // that same pairing.
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            noticeType = 0;
	        field_item = m_field_list[1];
            // The uint list slots in this file use type code 103, while the ulong list slots use
            // 104.
            field_item.field_type = 103;
            // The list is cleared in place, so any other reference to this same list object sees
            // it become empty.
            passedDungeonIDs.Clear();
            // If the slot holds no list, the public list itself is stored in it, so both refer to
            // one object. Otherwise the list already in the slot is cleared instead of being
            // replaced. Example: after Deserialize nulls slot 1, the next reset links
            // passedDungeonIDs into it again.
            if (field_item.object_value == null)
            {
                field_item.object_value = passedDungeonIDs;
            }
            else
            {
                (field_item.object_value as IList).Clear();
            }
	        field_item = m_field_list[2];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            passedDungeonID = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010112>("UserProto010112", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Values are copied into the slots only here, just before the write. Changes made to
            // the public fields earlier are therefore picked up at send time.
            m_field_list[0].uint32_value = (uint)noticeType;
            // The list is passed by reference, not copied. After this line, slot 1 and
            // passedDungeonIDs are the same object.
            m_field_list[1].object_value = passedDungeonIDs;
            m_field_list[2].uint32_value = (uint)passedDungeonID;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means any slot that unserialize_stream does not write keeps reset's
            // zero or empty value, rather than data from an earlier use of a pooled instance.
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            noticeType = (uint)field_item.uint32_value;
            field_item = m_field_list[1];
            // The decoded list object becomes the public field itself. If the slot does not hold a
            // List<uint>, the as cast yields null and passedDungeonIDs becomes null.
            passedDungeonIDs = field_item.object_value as List<uint>;
            // Nulling the slot means the next reset takes the link branch and installs
            // passedDungeonIDs as the slot's list again.
            field_item.object_value = null;
            field_item = m_field_list[2];
            passedDungeonID = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 请求购买挑战次数
/// </summary>
    public class UserProto010113 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Mirrors slot 0 and is the whole payload of this request.
        /// </summary>
        public uint opType;	
        public UserProto010113()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            opType = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010113>("UserProto010113", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // There is a single copy into slot 0, then the base write.
            m_field_list[0].uint32_value = (uint)opType;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // If the stream leaves slot 0 untouched, opType reads back as the 0 set by reset.
            opType = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 请求副本一键挑战[副本体力]开关
/// </summary>
    public class UserProto010114 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This bool travels as an integer in slot 0, not as a separate boolean slot. See Serialize
        /// and Deserialize for the mapping.
        /// </summary>
        public bool autoFocusFlag;	
        public UserProto010114()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            // Type code 10 is paired with int32_value for every bool field in this file.
            field_item.field_type = 10;
            field_item.int32_value = 0;
            autoFocusFlag = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010114>("UserProto010114", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // true is written as 1 and false as 0.
            m_field_list[0].int32_value = autoFocusFlag ? 1 : 0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // Any nonzero value reads back as true. For example, 1 gives true, 2 gives true, and
            // -1 cast to uint is 4294967295, which is also true. Only 0 gives false.
            autoFocusFlag = (uint)field_item.int32_value == 0 ? false : true;
        }
    };

/// <summary>
/// 请求探索
/// </summary>
    public class UserProto010115 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Mirrors slot 0 as a uint using type code 3.
        /// </summary>
        public uint exploreType;	
        public UserProto010115()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            exploreType = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010115>("UserProto010115", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The field is copied into slot 0 just before serialize_stream, so the value at call
            // time is what gets written.
            m_field_list[0].uint32_value = (uint)exploreType;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // A slot not written by the stream leaves exploreType at the 0 from reset.
            exploreType = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 通知客户端挂机新布局
/// </summary>
    public class UserProto010116 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Mirrors slot 0.
        /// </summary>
        public uint seizeMountRegionId;	
        /// <summary>
        /// Slot 1 is a ulong list, linked to its slot in the same way as the uint list in
        /// UserProto010112.
        /// </summary>
        public List<ulong> firstLayerMountId = new List<ulong>();	
        /// <summary>
        /// Slot 2 is a second ulong list, handled independently of slot 1 with its own link and
        /// detach steps.
        /// </summary>
        public List<ulong> SecondLayerMountId = new List<ulong>();	
        /// <summary>
        /// Slot 3 is carried as an int, like the other bool fields.
        /// </summary>
        public bool isHighLevelDungeon;	
        public UserProto010116()
        {
            // The four slots follow declaration order: region id, first list, second list, flag.
            m_field_size = 4;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            seizeMountRegionId = 0;
	        field_item = m_field_list[1];
            // Both ulong list slots use type code 104, unlike the uint lists, which use 103.
            field_item.field_type = 104;
            firstLayerMountId.Clear();
            if (field_item.object_value == null)
            {
                field_item.object_value = firstLayerMountId;
            }
            else
            {
                (field_item.object_value as IList).Clear();
            }
	        // This repeats the clear-or-link step for slot 2. Each slot keeps its own list object,
	        // so clearing one never empties the other.
	        field_item = m_field_list[2];
            field_item.field_type = 104;
            SecondLayerMountId.Clear();
            if (field_item.object_value == null)
            {
                field_item.object_value = SecondLayerMountId;
            }
            else
            {
                (field_item.object_value as IList).Clear();
            }
	        field_item = m_field_list[3];
            field_item.field_type = 10;
            field_item.int32_value = 0;
            isHighLevelDungeon = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010116>("UserProto010116", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = (uint)seizeMountRegionId;
            // Both lists are handed over by reference. Edits made to them after this point also
            // change what the slots hold.
            m_field_list[1].object_value = firstLayerMountId;
            m_field_list[2].object_value = SecondLayerMountId;
            m_field_list[3].int32_value = isHighLevelDungeon ? 1 : 0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            seizeMountRegionId = (uint)field_item.uint32_value;
            field_item = m_field_list[1];
            // Each list is taken out of its slot and the slot is then nulled. The two are handled
            // separately, so the as cast can leave one null while the other is filled.
            firstLayerMountId = field_item.object_value as List<ulong>;
            field_item.object_value = null;
            field_item = m_field_list[2];
            SecondLayerMountId = field_item.object_value as List<ulong>;
            field_item.object_value = null;
            field_item = m_field_list[3];
            // Any nonzero int gives true, and only 0 gives false.
            isHighLevelDungeon = (uint)field_item.int32_value == 0 ? false : true;
        }
    };

/// <summary>
/// 请求刷新幸运值
/// </summary>
    public class UserProto010117 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// With no slots, Serialize and Deserialize only call the base stream methods, and reset is
        /// empty.
        /// </summary>
        public UserProto010117()
        {
            m_field_size = 0;
	        init_fields();

            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010117>("UserProto010117", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
        }
    };

/// <summary>
/// 申请恢复副本挑战次数
/// </summary>
    public class UserProto010118 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// These are four uint counters in slots 0 to 3, in declaration order.
        /// </summary>
        public uint todayChallengeCount;	
        public uint curAfreshCount;	
        public uint playerLuckyValue;	
        public uint playerExtraChallengeCount;	
        public UserProto010118()
        {
            // The slot count of 4 matches the four indexes that reset, Serialize and Deserialize
            // use.
            m_field_size = 4;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            todayChallengeCount = 0;
	        field_item = m_field_list[1];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            curAfreshCount = 0;
	        field_item = m_field_list[2];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            playerLuckyValue = 0;
	        field_item = m_field_list[3];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            playerExtraChallengeCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010118>("UserProto010118", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // All four counters are uint, and each is copied into its uint32_value slot with no
            // change of sign or width.
            m_field_list[0].uint32_value = (uint)todayChallengeCount;
            m_field_list[1].uint32_value = (uint)curAfreshCount;
            m_field_list[2].uint32_value = (uint)playerLuckyValue;
            m_field_list[3].uint32_value = (uint)playerExtraChallengeCount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // All four counters are zeroed before reading, so a counter the stream omits reads as
            // 0.
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            todayChallengeCount = (uint)field_item.uint32_value;
            field_item = m_field_list[1];
            curAfreshCount = (uint)field_item.uint32_value;
            field_item = m_field_list[2];
            playerLuckyValue = (uint)field_item.uint32_value;
            field_item = m_field_list[3];
            playerExtraChallengeCount = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 精英副本
/// </summary>
    public class UserProto010120 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Mirrors slot 0.
        /// </summary>
        public uint dungeonID;	
        /// <summary>
        /// Slot 1 is a bool carried as an int between uint slots. The indexes used in reset,
        /// Serialize and Deserialize, not the field order in source, decide which slot each value
        /// uses.
        /// </summary>
        public bool isAfreshLine;	
        public uint mountId;	
        public uint freeSkillCount;	
        public uint monsterStatus;	
        public UserProto010120()
        {
            // There are five slots: dungeonID is 0, isAfreshLine is 1, mountId is 2,
            // freeSkillCount is 3 and monsterStatus is 4.
            m_field_size = 5;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            dungeonID = 0;
	        field_item = m_field_list[1];
            field_item.field_type = 10;
            field_item.int32_value = 0;
            isAfreshLine = false;
	        field_item = m_field_list[2];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            mountId = 0;
	        field_item = m_field_list[3];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            freeSkillCount = 0;
	        field_item = m_field_list[4];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            monsterStatus = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010120>("UserProto010120", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = (uint)dungeonID;
            // true is stored as 1 and false as 0 in slot 1's int32_value.
            m_field_list[1].int32_value = isAfreshLine ? 1 : 0;
            m_field_list[2].uint32_value = (uint)mountId;
            m_field_list[3].uint32_value = (uint)freeSkillCount;
            m_field_list[4].uint32_value = (uint)monsterStatus;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            dungeonID = (uint)field_item.uint32_value;
            field_item = m_field_list[1];
            // Any nonzero int reads back as true.
            isAfreshLine = (uint)field_item.int32_value == 0 ? false : true;
            field_item = m_field_list[2];
            mountId = (uint)field_item.uint32_value;
            field_item = m_field_list[3];
            freeSkillCount = (uint)field_item.uint32_value;
            field_item = m_field_list[4];
            monsterStatus = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 请求离开副本
/// </summary>
    public class UserProto010121 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// With no slots, this class only runs the base stream calls and the pool return.
        /// </summary>
        public UserProto010121()
        {
            m_field_size = 0;
	        init_fields();

            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010121>("UserProto010121", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
        }
    };

/// <summary>
/// 请求刷新
/// </summary>
    public class UserProto010122 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This is the single uint payload in slot 0.
        /// </summary>
        public uint freeSkillCount;	
        public UserProto010122()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            freeSkillCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010122>("UserProto010122", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // It is copied into slot 0 right before the write.
            m_field_list[0].uint32_value = (uint)freeSkillCount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            freeSkillCount = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 通知相关系统挂机状态
/// </summary>
    public class UserProto010124 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slots 0 and 1 are both plain uint values using type code 3.
        /// </summary>
        public uint lockMountType;	
        public uint monsterStatus;	
        public UserProto010124()
        {
            m_field_size = 2;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            lockMountType = 0;
	        field_item = m_field_list[1];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            monsterStatus = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010124>("UserProto010124", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both values are copied just before the base write, slot 0 first, then slot 1.
            m_field_list[0].uint32_value = (uint)lockMountType;
            m_field_list[1].uint32_value = (uint)monsterStatus;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            lockMountType = (uint)field_item.uint32_value;
            field_item = m_field_list[1];
            monsterStatus = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 请求购买技能
/// </summary>
    public class UserProto010125 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This is the single uint payload in slot 0.
        /// </summary>
        public uint buySkillCount;	
        public UserProto010125()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            buySkillCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010125>("UserProto010125", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = (uint)buySkillCount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // This reads slot 0 back, with 0 if the stream left it untouched.
            buySkillCount = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 通知客户端重新设置免费刷新次数
/// </summary>
    public class UserProto010126 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// It shares its name with the field in UserProto010122, but this is a separate class with
        /// its own slot list and its own pool key.
        /// </summary>
        public uint freeSkillCount;	
        public UserProto010126()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            freeSkillCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010126>("UserProto010126", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = (uint)freeSkillCount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // This reads slot 0 into the field after unserialize_stream.
            freeSkillCount = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 请求退出
/// </summary>
    public class UserProto010129 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// With no slots, only the base stream calls and the pool return apply.
        /// </summary>
        public UserProto010129()
        {
            m_field_size = 0;
	        init_fields();

            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            // The pool key is this class's own name, so it is kept apart from other empty messages
            // such as UserProto010136.
            ProtoFactory.Instance().recycle_instance<UserProto010129>("UserProto010129", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
        }
    };

/// <summary>
/// 进入迷宫
/// </summary>
    public class UserProto010131 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This is slot 0.
        /// </summary>
        public uint posIndex;	
        /// <summary>
        /// This is slot 1. Both slots are uint with type code 3.
        /// </summary>
        public uint towerMonsterID;	
        public UserProto010131()
        {
            m_field_size = 2;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            posIndex = 0;
	        field_item = m_field_list[1];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            towerMonsterID = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010131>("UserProto010131", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both fields are copied into their slots before the base write.
            m_field_list[0].uint32_value = (uint)posIndex;
            m_field_list[1].uint32_value = (uint)towerMonsterID;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            posIndex = (uint)field_item.uint32_value;
            field_item = m_field_list[1];
            towerMonsterID = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 挑战妖塔怪物
/// </summary>
    public class UserProto010132 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint posIndex;	
        /// <summary>
        /// The ulong is stored in uint64_value with type code 4, so the full 64-bit value is kept
        /// rather than being cut to 32 bits.
        /// </summary>
        public ulong towerMonsterGuid;	
        public UserProto010132()
        {
            m_field_size = 2;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            posIndex = 0;
	        field_item = m_field_list[1];
            // Type code 4 is paired with uint64_value here and in every other ulong field in this
            // file.
            field_item.field_type = 4;
            field_item.uint64_value = 0;
            towerMonsterGuid = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010132>("UserProto010132", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = (uint)posIndex;
            // The 64-bit value goes into slot 1, while posIndex stays in the 32-bit slot 0.
            m_field_list[1].uint64_value = (ulong)towerMonsterGuid;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            posIndex = (uint)field_item.uint32_value;
            field_item = m_field_list[1];
            // This reads the 64-bit slot back whole.
            towerMonsterGuid = (ulong)field_item.uint64_value;
        }
    };

/// <summary>
/// 选择妖塔怪物
/// </summary>
    public class UserProto010133 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// The 64-bit value sits in slot 0 here, whereas in UserProto010132 the ulong is in slot 1.
        /// </summary>
        public ulong targetTowerMonsterGuid;	
        public uint opType;	
        public UserProto010133()
        {
            m_field_size = 2;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 4;
            field_item.uint64_value = 0;
            targetTowerMonsterGuid = 0;
	        field_item = m_field_list[1];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            opType = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010133>("UserProto010133", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 gets the 64-bit guid and slot 1 gets opType.
            m_field_list[0].uint64_value = (ulong)targetTowerMonsterGuid;
            m_field_list[1].uint32_value = (uint)opType;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            targetTowerMonsterGuid = (ulong)field_item.uint64_value;
            field_item = m_field_list[1];
            opType = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 购买等级
/// </summary>
    public class UserProto010134 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This is slot 0.
        /// </summary>
        public uint opType;	
        /// <summary>
        /// This is slot 1.
        /// </summary>
        public uint posIndex;	
        /// <summary>
        /// This is slot 2. All three are uint with type code 3.
        /// </summary>
        public uint posNewLevel;	
        public UserProto010134()
        {
            // The count of 3 matches the indexes 0 to 2 that are used below.
            m_field_size = 3;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            opType = 0;
	        field_item = m_field_list[1];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            posIndex = 0;
	        field_item = m_field_list[2];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            posNewLevel = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010134>("UserProto010134", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = (uint)opType;
            m_field_list[1].uint32_value = (uint)posIndex;
            m_field_list[2].uint32_value = (uint)posNewLevel;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            opType = (uint)field_item.uint32_value;
            field_item = m_field_list[1];
            posIndex = (uint)field_item.uint32_value;
            field_item = m_field_list[2];
            posNewLevel = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 购买等级刷新
/// </summary>
    public class UserProto010135 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// With no slots, only the base stream calls and the pool return apply.
        /// </summary>
        public UserProto010135()
        {
            m_field_size = 0;
	        init_fields();

            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010135>("UserProto010135", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
        }
    };

/// <summary>
/// 请求退出
/// </summary>
    public class UserProto010136 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This has the same empty shape as UserProto010129 but uses its own pool key,
        /// "UserProto010136".
        /// </summary>
        public UserProto010136()
        {
            m_field_size = 0;
	        init_fields();

            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010136>("UserProto010136", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
        }
    };

    /// <summary>
    /// This is the element type of UserProto010138.posLevelDatas. It is a two-slot message of its
    /// own (posIndex, curLevel) and is pooled through ProtoFactory, which is why
    /// UserProto010138.reset calls Dispose on each element.
    /// </summary>
    public class tagJMDLSinglePosLevelData : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint posIndex;	
        public uint curLevel;	
        public tagJMDLSinglePosLevelData()
        {
            // Two uint slots: posIndex is 0 and curLevel is 1.
            m_field_size = 2;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            posIndex = 0;
	        field_item = m_field_list[1];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            curLevel = 0;
        }

        public void Dispose()
        {
            // UserProto010138.reset calls this on each element, so an element still referenced
            // elsewhere is handed back to the pool when its owning message resets.
            ProtoFactory.Instance().recycle_instance<tagJMDLSinglePosLevelData>("tagJMDLSinglePosLevelData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = (uint)posIndex;
            m_field_list[1].uint32_value = (uint)curLevel;
            // The element writes itself through the same slot-copy-then-serialize_stream path as
            // the top-level messages.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            posIndex = (uint)field_item.uint32_value;
            field_item = m_field_list[1];
            curLevel = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 去宝库
/// </summary>
    public class UserProto010138 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// The message owns its elements. reset calls Dispose on every entry before clearing, so a
        /// caller who wants an element past the next reset should copy its values out first.
        /// </summary>
        public List<tagJMDLSinglePosLevelData> posLevelDatas = new List<tagJMDLSinglePosLevelData>();	
        public UserProto010138()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            // Type code 108 is paired with field_type_name. This is the only slot in the file that
            // records an element type name, and the name matches the element class.
            field_item.field_type = 108;
            field_item.field_type_name = "tagJMDLSinglePosLevelData";
            // The null and Count checks skip the loop when there is nothing to release. For
            // example, with 3 entries, each one gets Dispose and then the list is emptied.
            if(posLevelDatas!=null && posLevelDatas.Count>0)
            {
                for(int i =0;i<posLevelDatas.Count;++i)
                {
                    posLevelDatas[i].Dispose();
                }
                posLevelDatas.Clear();
            }
            // This is the same clear-or-link step as the primitive lists: the slot gets
            // posLevelDatas if it is empty, and otherwise the list it holds is cleared.
            if (field_item.object_value == null)
            {
                field_item.object_value = posLevelDatas;
            }
            else
            {
                (field_item.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010138>("UserProto010138", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The list goes into the slot by reference, with its elements as they currently are.
            m_field_list[0].object_value = posLevelDatas;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            // temp_list is whatever list unserialize_stream left in the slot, viewed through the
            // non-generic IList.
            IList temp_list = null;
            field_item = m_field_list[0];
            temp_list = field_item.object_value as IList;
            // The slot is nulled before the copy, so the next reset links posLevelDatas back into
            // it.
            field_item.object_value = null;
            // If the slot held no IList, nothing is added and posLevelDatas stays as reset left
            // it.
            if (temp_list != null)
            {
                for (int i = 0; i < temp_list.Count; ++i)
                {
                    // Each entry is cast with as, so an entry that is not a
                    // tagJMDLSinglePosLevelData is added as null.
                    posLevelDatas.Add(temp_list[i] as tagJMDLSinglePosLevelData);
                }
                // This only removes entries from temp_list. It calls no Dispose, so the elements
                // stay alive through posLevelDatas.
                temp_list.Clear();
            }
        }
    };

/// <summary>
/// 自动召唤妖塔boss开关
/// </summary>
    public class UserProto010139 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This bool travels as an int in slot 0 with type code 10.
        /// </summary>
        public bool autoSommonBossFlag;	
        public UserProto010139()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 10;
            field_item.int32_value = 0;
            autoSommonBossFlag = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010139>("UserProto010139", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // true is written as 1 and false as 0.
            m_field_list[0].int32_value = autoSommonBossFlag ? 1 : 0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // Any nonzero int reads back as true, and only 0 gives false.
            autoSommonBossFlag = (uint)field_item.int32_value == 0 ? false : true;
        }
    };

/// <summary>
/// 返回自动召唤妖塔boss开关结果
/// </summary>
    public class UserProto010140 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This is a bool result carried as an int in slot 0.
        /// </summary>
        public bool summonBossFlagResult;	
        public UserProto010140()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 10;
            field_item.int32_value = 0;
            summonBossFlagResult = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010140>("UserProto010140", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = summonBossFlagResult ? 1 : 0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // This uses the same nonzero-is-true rule as the other bool fields.
            summonBossFlagResult = (uint)field_item.int32_value == 0 ? false : true;
        }
    };

/// <summary>
/// 请求退出背包
/// </summary>
    public class UserProto010141 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// With no slots, only the base stream calls and the pool return apply.
        /// </summary>
        public UserProto010141()
        {
            m_field_size = 0;
	        init_fields();

            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010141>("UserProto010141", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
        }
    };

/// <summary>
/// 请求购买乞丐获得的金币道具
/// </summary>
    public class UserProto010142 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// A 64-bit value held in uint64_value with type code 4.
        /// </summary>
        public ulong buyTimeBeggarGuid;	
        public UserProto010142()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 4;
            field_item.uint64_value = 0;
            buyTimeBeggarGuid = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010142>("UserProto010142", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // This copies the full 64-bit value into slot 0 before the write.
            m_field_list[0].uint64_value = (ulong)buyTimeBeggarGuid;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            buyTimeBeggarGuid = (ulong)field_item.uint64_value;
        }
    };

/// <summary>
/// 发送宝藏替换装备
/// </summary>
    public class UserProto010144 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0 is a uint list, linked to and detached from its slot as in UserProto010112.
        /// </summary>
        public List<uint> bonusItemIDList = new List<uint>();	
        /// <summary>
        /// This is slot 1, a uint.
        /// </summary>
        public uint chooseExpiredTime;	
        /// <summary>
        /// This is slot 2 and the only signed int field in this file.
        /// </summary>
        public int curChooseIndex;	
        public UserProto010144()
        {
            m_field_size = 3;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            // Type code 103 is used, as for the other uint list.
            field_item.field_type = 103;
            bonusItemIDList.Clear();
            if (field_item.object_value == null)
            {
                field_item.object_value = bonusItemIDList;
            }
            else
            {
                (field_item.object_value as IList).Clear();
            }
	        field_item = m_field_list[1];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            chooseExpiredTime = 0;
	        field_item = m_field_list[2];
            // Type code 1 is paired with int32_value for this signed field. The bool fields also
            // use int32_value, but with code 10.
            field_item.field_type = 1;
            field_item.int32_value = 0;
            curChooseIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010144>("UserProto010144", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = bonusItemIDList;
            m_field_list[1].uint32_value = (uint)chooseExpiredTime;
            // There is no cast here, so negative values pass through unchanged. For example, -1 is
            // stored as -1.
            m_field_list[2].int32_value = curChooseIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // The decoded list becomes the field. If the slot does not hold a List<uint>, the as
            // cast leaves it null.
            bonusItemIDList = field_item.object_value as List<uint>;
            field_item.object_value = null;
            field_item = m_field_list[1];
            chooseExpiredTime = (uint)field_item.uint32_value;
            field_item = m_field_list[2];
            // This reads back as a signed int, so a stored -1 stays -1.
            curChooseIndex = (int)field_item.int32_value;
        }
    };

/// <summary>
/// 请求替换装备
/// </summary>
    public class UserProto010145 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This is the single uint payload in slot 0.
        /// </summary>
        public uint chooseIndex;	
        public UserProto010145()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            chooseIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010145>("UserProto010145", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // It is copied into slot 0 right before the write.
            m_field_list[0].uint32_value = (uint)chooseIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // This reads slot 0, with 0 if the stream left it untouched.
            chooseIndex = (uint)field_item.uint32_value;
        }
    };

/// <summary>
/// 发送选择结果
/// </summary>
    public class UserProto010146 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This is the single uint payload in slot 0.
        /// </summary>
        public uint chooseIndexResult;	
        public UserProto010146()
        {
            m_field_size = 1;
	        init_fields();

            reset();
        }

        public void reset()
        {
	        ProtoField field_item = m_field_list[0];
            field_item.field_type = 3;
            field_item.uint32_value = 0;
            chooseIndexResult = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010146>("UserProto010146", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // It is copied into slot 0 just before serialize_stream.
            m_field_list[0].uint32_value = (uint)chooseIndexResult;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field_item = null;
            field_item = m_field_list[0];
            // This reads slot 0 back after reset and unserialize_stream, giving 0 when the stream
            // does not set it.
            chooseIndexResult = (uint)field_item.uint32_value;
        }
    };
}
