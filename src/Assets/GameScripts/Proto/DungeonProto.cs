/*
 * Pooled message classes for dungeon progress records and a few small request/response bodies,
 * each built on ProtoMessage's indexed m_field_list of ProtoField slots. Every class follows one
 * cycle: the constructor sets the slot count, builds the slots and calls reset; Serialize copies
 * the public fields into their slots and then calls serialize_stream; Deserialize zeroes
 * everything, calls unserialize_stream and copies the slots back out. Two classes hold a nested
 * message in an object slot, and they hand ownership of that object between the slot and the
 * public field. Dispose passes the instance to ProtoFactory.recycle_instance under its own class
 * name.
 */
using Proto;
using System;

namespace Proto
{
    /// <summary>
    /// Three uint slots: index 0 is dungeonID, 1 is firstPassedTime, 2 is todayChallengeCount.
    /// reset, Serialize and Deserialize all use these same indexes, so changing one method alone
    /// puts values in the wrong slot.
    /// </summary>
    public class tagSinglePersonalDramaDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint todayChallengeCount;
        /// <summary>
        /// The order matters: m_field_size is set before init_fields, and reset runs after it
        /// because reset indexes m_field_list[0] to [2]. m_field_size must equal the number of
        /// slots the other methods touch, which is 3 here.
        /// </summary>
        public tagSinglePersonalDramaDungeonData()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Writes both sides of each pair: it sets the slot's type code and zero value, and it
        /// zeroes the matching public field. After reset the slots and the fields agree.
        /// </summary>
        public void reset()
        {
            // Every uint slot in this file gets the same type code 3, both here and in every other
            // class.
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
        }
        /// <summary>
        /// Does not clear any values itself. It passes this instance to the factory pool under the
        /// key "tagSinglePersonalDramaDungeonData", and that key has to match the class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSinglePersonalDramaDungeonData>("tagSinglePersonalDramaDungeonData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.todayChallengeCount;
            // Runs only after all slots are filled. Calling it earlier would write the values left
            // over from reset or from the last message.
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Gives a round trip with Serialize: a value written at index 1 comes back into
        /// firstPassedTime from index 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroes the slots first. Any slot that unserialize_stream leaves untouched then reads
            // as 0, not as a value left over from an earlier message on this pooled instance.
            this.reset();
            // Fills m_field_list from the stream. The public fields stay at their reset zeros
            // until the copies below run.
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.todayChallengeCount = item.uint32_value;
        }
    }

    #region 单人副本
    /// <summary>
    /// Has the same three-slot layout and cycle as tagSinglePersonalDramaDungeonData: dungeonID at
    /// 0, firstPassedTime at 1, todayChallengeCount at 2. Only the class and its pool key differ.
    /// </summary>
    public class tagSinglePersonalDungeonRegularData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint todayChallengeCount;
        /// <summary>
        /// Sets a slot count of 3, which covers indexes 0 to 2. A fourth field would need this
        /// count raised as well as new lines in reset, Serialize and Deserialize.
        /// </summary>
        public tagSinglePersonalDungeonRegularData()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
        }
        public void Dispose()
        {
            // The pool key string is the class name itself. Renaming the class without updating
            // this string would recycle the object under the old key.
            ProtoFactory.Instance().recycle_instance<tagSinglePersonalDungeonRegularData>("tagSinglePersonalDungeonRegularData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.todayChallengeCount;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.todayChallengeCount = item.uint32_value;
        }
    }
    #endregion
    #region 

    /// <summary>
    /// Another three-slot record laid out as dungeonID, firstPassedTime, todayChallengeCount at
    /// indexes 0 to 2, with the same reset, Serialize and Deserialize cycle.
    /// </summary>
    public class tagSingleAdvanceDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint todayChallengeCount;
        public tagSingleAdvanceDungeonData()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleAdvanceDungeonData>("tagSingleAdvanceDungeonData", this);
        }
        /// <summary>
        /// Copies the three fields into their slots and then writes them. If the slot count were
        /// raised without adding matching copies here, the extra slots would go out holding their
        /// reset zeros.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.todayChallengeCount;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.todayChallengeCount = item.uint32_value;
        }
    }

    /// <summary>
    /// Five uint slots (indexes 0 to 4) plus one object slot at index 5 that holds a nested
    /// tagDungeonPassedFastestPlayerInfo. The nested object moves between fastestPassedPlayerInfo
    /// and m_field_list[5].object_value, and only one of the two is meant to hold it after
    /// Deserialize.
    /// </summary>
    public class tagSinglePartnerAdvanceDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint todayChallengeCount;
        public uint todayExtraChallengeCount;
        public uint todayExtraResetCount;
        /// <summary>
        /// Can become null after Deserialize when slot 5 holds no object of this type, because the
        /// as cast yields null. reset and Serialize both have to cope with that.
        /// </summary>
        public tagDungeonPassedFastestPlayerInfo fastestPassedPlayerInfo;
        public tagSinglePartnerAdvanceDungeonData()
        {
            // Creates the nested object before reset runs, so reset normally takes its reset
            // branch. The create branch in reset only runs if this field was later left null.
            this.fastestPassedPlayerInfo = (ProtoFactory.Instance().create_instance("tagDungeonPassedFastestPlayerInfo") as tagDungeonPassedFastestPlayerInfo);
            // Six slots: indexes 0 to 4 hold uint values and index 5 holds the nested object.
            this.m_field_size = 6uL;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Sets up the five uint slots as in the smaller classes, then prepares the object slot at
        /// index 5 so it refers to a ready, zeroed nested message.
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
            field = this.m_field_list[3];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayExtraChallengeCount = 0u;
            field = this.m_field_list[4];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayExtraResetCount = 0u;
            field = this.m_field_list[5];
            // Unlike the uint slots, this slot gets type code 8 together with a type name string.
            // The name matches the factory key used to create the nested object.
            field.field_type = 8uL;
            field.field_type_name = "tagDungeonPassedFastestPlayerInfo";
            // Reuses the existing nested object by resetting it. If an earlier Deserialize left
            // the field null, a fresh instance is taken from the factory instead.
            if (this.fastestPassedPlayerInfo != null)
            {
                this.fastestPassedPlayerInfo.reset();
            }
            else
            {
                this.fastestPassedPlayerInfo = (ProtoFactory.Instance().create_instance("tagDungeonPassedFastestPlayerInfo") as tagDungeonPassedFastestPlayerInfo);
            }
            // Puts the nested object into the slot so that the slot and the field refer to the
            // same instance when unserialize_stream runs.
            field.object_value = this.fastestPassedPlayerInfo;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSinglePartnerAdvanceDungeonData>("tagSinglePartnerAdvanceDungeonData", this);
        }
        /// <summary>
        /// Writes the five counters and the nested object. The nested message is serialized through
        /// the object held in slot 5.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.todayChallengeCount;
            this.m_field_list[3].uint32_value = this.todayExtraChallengeCount;
            this.m_field_list[4].uint32_value = this.todayExtraResetCount;
            // This reassignment is needed because Deserialize sets slot 5 to null. Without it, a
            // message that was read and then written back would serialize with an empty object
            // slot.
            this.m_field_list[5].object_value = this.fastestPassedPlayerInfo;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Works like the plain classes for indexes 0 to 4. Index 5 also moves ownership of the
        /// nested object from the slot to the public field.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.todayChallengeCount = item.uint32_value;
            item = this.m_field_list[3];
            this.todayExtraChallengeCount = item.uint32_value;
            item = this.m_field_list[4];
            this.todayExtraResetCount = item.uint32_value;
            // Slot 5 now holds whatever object unserialize_stream left there.
            item = this.m_field_list[5];
            // The instance currently in the field is handed to the pool through its own Dispose
            // before the field is replaced by the slot's object.
            if (this.fastestPassedPlayerInfo != null)
            {
                this.fastestPassedPlayerInfo.Dispose();
            }
            // The as cast gives null if the slot is empty or holds another type, and in that case
            // fastestPassedPlayerInfo becomes null. The next reset then creates a new one.
            this.fastestPassedPlayerInfo = (item.object_value as tagDungeonPassedFastestPlayerInfo);
            item.object_value = null;
        }
    }
    #endregion
    #region 经验副本
    /// <summary>
    /// Four uint slots with no firstPassedTime: index 1 is todayChallengeCount, 2 is propUseTimes
    /// and 3 is storeExp. Code that reads slots by index from the three-slot classes would get the
    /// wrong values here.
    /// </summary>
    public class tagSingleExpDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint todayChallengeCount;
        public uint propUseTimes;
        public uint storeExp;
        /// <summary>
        /// The slot count of 4 matches indexes 0 to 3, which reset, Serialize and Deserialize all
        /// use.
        /// </summary>
        public tagSingleExpDungeonData()
        {
            this.m_field_size = 4uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.propUseTimes = 0u;
            field = this.m_field_list[3];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.storeExp = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleExpDungeonData>("tagSingleExpDungeonData", this);
        }
        /// <summary>
        /// Writes todayChallengeCount at index 1, where the three-slot dungeon records put
        /// firstPassedTime.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.todayChallengeCount;
            this.m_field_list[2].uint32_value = this.propUseTimes;
            this.m_field_list[3].uint32_value = this.storeExp;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Reads storeExp and propUseTimes back from indexes 3 and 2. A stream that sets only index
        /// 0 leaves both at the 0 written by reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.todayChallengeCount = item.uint32_value;
            item = this.m_field_list[2];
            this.propUseTimes = item.uint32_value;
            item = this.m_field_list[3];
            this.storeExp = item.uint32_value;
        }
    }
    #endregion
    #region 爬塔副本
    /// <summary>
    /// Three-slot record with the same layout as the first classes: dungeonID at 0, firstPassedTime
    /// at 1, todayChallengeCount at 2.
    /// </summary>
    public class tagSinglePveClimbTowerDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint todayChallengeCount;
        public tagSinglePveClimbTowerDungeonData()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSinglePveClimbTowerDungeonData>("tagSinglePveClimbTowerDungeonData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.todayChallengeCount;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Zeroes the slots, reads the stream, then copies indexes 0 to 2 back into the three
        /// fields in the same order Serialize wrote them.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.todayChallengeCount = item.uint32_value;
        }
    }
    #endregion
    #region 符印战魔副本
    /// <summary>
    /// Four uint slots in which historyBestStar sits at index 2, which pushes todayChallengeCount
    /// to index 3.
    /// </summary>
    public class tagSingleClimbTowerFYZMDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        /// <summary>
        /// Stored in slot 2, between firstPassedTime and todayChallengeCount.
        /// </summary>
        public uint historyBestStar;
        public uint todayChallengeCount;
        public tagSingleClimbTowerFYZMDungeonData()
        {
            this.m_field_size = 4uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.historyBestStar = 0u;
            field = this.m_field_list[3];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleClimbTowerFYZMDungeonData>("tagSingleClimbTowerFYZMDungeonData", this);
        }
        /// <summary>
        /// Slot order on write is dungeonID, firstPassedTime, historyBestStar, todayChallengeCount
        /// (indexes 0 to 3). Deserialize reads them back in the same order.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.historyBestStar;
            this.m_field_list[3].uint32_value = this.todayChallengeCount;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.historyBestStar = item.uint32_value;
            item = this.m_field_list[3];
            this.todayChallengeCount = item.uint32_value;
        }
    }
    #endregion
    #region 单人BOSS副本
    /// <summary>
    /// Three-slot record laid out as dungeonID, firstPassedTime, todayChallengeCount at indexes 0
    /// to 2.
    /// </summary>
    public class tagSinglePersonBossData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint todayChallengeCount;
        public tagSinglePersonBossData()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
        }
        public void Dispose()
        {
            // Recycles under the key "tagSinglePersonBossData", which is this class's own name.
            ProtoFactory.Instance().recycle_instance<tagSinglePersonBossData>("tagSinglePersonBossData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.todayChallengeCount;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.todayChallengeCount = item.uint32_value;
        }
    }
    #endregion
    #region 必会你本
    /// <summary>
    /// Four uint slots with the same order as tagSingleClimbTowerFYZMDungeonData: dungeonID,
    /// firstPassedTime, historyBestStar, todayChallengeCount.
    /// </summary>
    public class tagPersonalBHNSDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint historyBestStar;
        public uint todayChallengeCount;
        public tagPersonalBHNSDungeonData()
        {
            this.m_field_size = 4uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.historyBestStar = 0u;
            field = this.m_field_list[3];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagPersonalBHNSDungeonData>("tagPersonalBHNSDungeonData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.historyBestStar;
            this.m_field_list[3].uint32_value = this.todayChallengeCount;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// For example, a stream setting index 2 to 3 and leaving the other slots alone gives
        /// historyBestStar 3 and zero in the other three fields, because of the reset on the next
        /// line.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.historyBestStar = item.uint32_value;
            item = this.m_field_list[3];
            this.todayChallengeCount = item.uint32_value;
        }
    }
    #endregion
    #region 圣光护c
    /// <summary>
    /// Four uint slots in the same order as tagPersonalBHNSDungeonData: historyBestStar at index 2
    /// and todayChallengeCount at index 3.
    /// </summary>
    public class tagPersonalSGHLDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint historyBestStar;
        public uint todayChallengeCount;
        public tagPersonalSGHLDungeonData()
        {
            this.m_field_size = 4uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.historyBestStar = 0u;
            field = this.m_field_list[3];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagPersonalSGHLDungeonData>("tagPersonalSGHLDungeonData", this);
        }
        /// <summary>
        /// Copies the four fields into slots 0 to 3 and then writes them.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.historyBestStar;
            this.m_field_list[3].uint32_value = this.todayChallengeCount;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.historyBestStar = item.uint32_value;
            item = this.m_field_list[3];
            this.todayChallengeCount = item.uint32_value;
        }
    }
    #endregion
    #region 组队副本
    /// <summary>
    /// Four uint slots: the three common dungeon fields at 0 to 2, plus todayExtraChallengeCount at
    /// index 3.
    /// </summary>
    public class tagSingleTeamDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint todayChallengeCount;
        /// <summary>
        /// Kept in slot 3 and reset to 0 along with the other slots.
        /// </summary>
        public uint todayExtraChallengeCount;
        public tagSingleTeamDungeonData()
        {
            this.m_field_size = 4uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
            field = this.m_field_list[3];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayExtraChallengeCount = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleTeamDungeonData>("tagSingleTeamDungeonData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.todayChallengeCount;
            this.m_field_list[3].uint32_value = this.todayExtraChallengeCount;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Index 3 is read back into todayExtraChallengeCount after the three common fields.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.todayChallengeCount = item.uint32_value;
            item = this.m_field_list[3];
            this.todayExtraChallengeCount = item.uint32_value;
        }
    }
    #endregion
    #region 组队装备副本
    /// <summary>
    /// Five uint slots: the four fields of tagSingleTeamDungeonData at 0 to 3, plus
    /// passedMaxDungeonID at index 4.
    /// </summary>
    public class tagSingleTeamEquipDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        public uint firstPassedTime;
        public uint todayChallengeCount;
        public uint todayExtraChallengeCount;
        /// <summary>
        /// Slot 4 is the last one, so the slot count of 5 (indexes 0 to 4) covers it.
        /// </summary>
        public uint passedMaxDungeonID;
        public tagSingleTeamEquipDungeonData()
        {
            this.m_field_size = 5uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.firstPassedTime = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
            field = this.m_field_list[3];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayExtraChallengeCount = 0u;
            field = this.m_field_list[4];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.passedMaxDungeonID = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleTeamEquipDungeonData>("tagSingleTeamEquipDungeonData", this);
        }
        /// <summary>
        /// Writes all five slots in index order before serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.firstPassedTime;
            this.m_field_list[2].uint32_value = this.todayChallengeCount;
            this.m_field_list[3].uint32_value = this.todayExtraChallengeCount;
            this.m_field_list[4].uint32_value = this.passedMaxDungeonID;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.firstPassedTime = item.uint32_value;
            item = this.m_field_list[2];
            this.todayChallengeCount = item.uint32_value;
            item = this.m_field_list[3];
            this.todayExtraChallengeCount = item.uint32_value;
            item = this.m_field_list[4];
            this.passedMaxDungeonID = item.uint32_value;
        }
    }
    #endregion
    #region 单人无尽Boss
    /// <summary>
    /// Three uint slots with a different middle field: index 1 is todayEnterCount and index 2 is
    /// propUseTimes. There is no firstPassedTime.
    /// </summary>
    public class tagSingleDungeonDailyEnterData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        /// <summary>
        /// Stored in slot 1, the position the dungeon records use for firstPassedTime.
        /// </summary>
        public uint todayEnterCount;
        public uint propUseTimes;
        public tagSingleDungeonDailyEnterData()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayEnterCount = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.propUseTimes = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleDungeonDailyEnterData>("tagSingleDungeonDailyEnterData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.todayEnterCount;
            this.m_field_list[2].uint32_value = this.propUseTimes;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Copies slots 0 to 2 back after the zeroing reset and the stream read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.todayEnterCount = item.uint32_value;
            item = this.m_field_list[2];
            this.propUseTimes = item.uint32_value;
        }
    }
    #endregion
    #region 抢占神山
    /// <summary>
    /// Six uint slots and no nested object: dungeonID, seizeMountRegionId, todayChallengeCount,
    /// curAfreshCount, playerLuckyValue and playerExtraChallengeCount at indexes 0 to 5.
    /// </summary>
    public class tagSingleSeizeMountDungeonData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonID;
        /// <summary>
        /// Stored at index 1, the position other records use for firstPassedTime.
        /// </summary>
        public uint seizeMountRegionId;
        public uint todayChallengeCount;
        public uint curAfreshCount;
        public uint playerLuckyValue;
        public uint playerExtraChallengeCount;
        public tagSingleSeizeMountDungeonData()
        {
            // The slot count of 6 matches indexes 0 to 5. Unlike
            // tagSinglePartnerAdvanceDungeonData, every slot here holds a uint.
            this.m_field_size = 6uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.seizeMountRegionId = 0u;
            field = this.m_field_list[2];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.todayChallengeCount = 0u;
            field = this.m_field_list[3];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.curAfreshCount = 0u;
            field = this.m_field_list[4];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.playerLuckyValue = 0u;
            field = this.m_field_list[5];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.playerExtraChallengeCount = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleSeizeMountDungeonData>("tagSingleSeizeMountDungeonData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonID;
            this.m_field_list[1].uint32_value = this.seizeMountRegionId;
            this.m_field_list[2].uint32_value = this.todayChallengeCount;
            this.m_field_list[3].uint32_value = this.curAfreshCount;
            this.m_field_list[4].uint32_value = this.playerLuckyValue;
            this.m_field_list[5].uint32_value = this.playerExtraChallengeCount;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Reads all six slots back in index order. Slots the stream does not set stay at the 0
        /// written by reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonID = item.uint32_value;
            item = this.m_field_list[1];
            this.seizeMountRegionId = item.uint32_value;
            item = this.m_field_list[2];
            this.todayChallengeCount = item.uint32_value;
            item = this.m_field_list[3];
            this.curAfreshCount = item.uint32_value;
            item = this.m_field_list[4];
            this.playerLuckyValue = item.uint32_value;
            item = this.m_field_list[5];
            this.playerExtraChallengeCount = item.uint32_value;
        }
    }
    #endregion
    #region misc
    /// <summary>
    /// Holds one uint slot and one object slot for a nested tagPlayerBaseData. It is itself the
    /// nested object that tagSinglePartnerAdvanceDungeonData creates and disposes.
    /// </summary>
    public class tagDungeonPassedFastestPlayerInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint passedFastestTime;
        public tagPlayerBaseData fastestPlayerInfo;
        public tagDungeonPassedFastestPlayerInfo()
        {
            // Creates the nested player data before reset runs, as the partner advance class does,
            // so reset's create branch runs only after a Deserialize has left this field null.
            this.fastestPlayerInfo = (ProtoFactory.Instance().create_instance("tagPlayerBaseData") as tagPlayerBaseData);
            this.m_field_size = 2uL;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Zeroes passedFastestTime in slot 0, then marks slot 1 as an object slot named
        /// "tagPlayerBaseData". It also resets or creates the nested instance and stores it in the
        /// slot.
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.passedFastestTime = 0u;
            // Slot 1 uses type code 8 with a type name, the same pairing used for the nested slot
            // in tagSinglePartnerAdvanceDungeonData.
            field = this.m_field_list[1];
            field.field_type = 8uL;
            field.field_type_name = "tagPlayerBaseData";
            if (this.fastestPlayerInfo != null)
            {
                this.fastestPlayerInfo.reset();
            }
            else
            {
                this.fastestPlayerInfo = (ProtoFactory.Instance().create_instance("tagPlayerBaseData") as tagPlayerBaseData);
            }
            field.object_value = this.fastestPlayerInfo;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagDungeonPassedFastestPlayerInfo>("tagDungeonPassedFastestPlayerInfo", this);
        }
        /// <summary>
        /// Puts fastestPlayerInfo back into slot 1 before writing, because Deserialize clears that
        /// slot.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.passedFastestTime;
            this.m_field_list[1].object_value = this.fastestPlayerInfo;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// When this object is reset by its parent's reset, its own reset runs as well, so the
        /// nested player data is reset too.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.passedFastestTime = item.uint32_value;
            item = this.m_field_list[1];
            // Returns the current tagPlayerBaseData to the pool through its Dispose before taking
            // the object from the slot.
            if (this.fastestPlayerInfo != null)
            {
                this.fastestPlayerInfo.Dispose();
            }
            // Becomes null if slot 1 does not hold a tagPlayerBaseData. The following line then
            // leaves the slot empty until Serialize or reset fills it again.
            this.fastestPlayerInfo = (item.object_value as tagPlayerBaseData);
            item.object_value = null;
        }
    }
    #endregion
    
    /// <summary>
    /// Two uint slots: dungeonType at index 0 and dungeonID at index 1.
    /// </summary>
    public class UserProto010003 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Stored in slot 0, ahead of dungeonID.
        /// </summary>
        public uint dungeonType;
        public uint dungeonID;
        public UserProto010003()
        {
            this.m_field_size = 2uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonType = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010003>("UserProto010003", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonType;
            this.m_field_list[1].uint32_value = this.dungeonID;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonType = item.uint32_value;
            item = this.m_field_list[1];
            this.dungeonID = item.uint32_value;
        }
    }
    /// <summary>
    /// Has the same two-slot layout as UserProto010003: dungeonType at 0 and dungeonID at 1. Only
    /// the class and pool key differ.
    /// </summary>
    public class UserProto010004 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint dungeonType;
        public uint dungeonID;
        public UserProto010004()
        {
            this.m_field_size = 2uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonType = 0u;
            field = this.m_field_list[1];
            field.field_type = 3uL;
            field.uint32_value = 0u;
            this.dungeonID = 0u;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010004>("UserProto010004", this);
        }
        /// <summary>
        /// Copies dungeonType and dungeonID into slots 0 and 1, then writes them.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.dungeonType;
            this.m_field_list[1].uint32_value = this.dungeonID;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.dungeonType = item.uint32_value;
            item = this.m_field_list[1];
            this.dungeonID = item.uint32_value;
        }
    }
    /// <summary>
    /// Has no slots. Its whole payload is whatever serialize_stream writes for an empty field list.
    /// </summary>
    public class UserProto010005 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto010005()
        {
            // A slot count of zero means reset and the copy steps have nothing to index.
            this.m_field_size = 0uL;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Left empty because no slot or public field exists to zero.
        /// </summary>
        public void reset()
        {
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010005>("UserProto010005", this);
        }
        /// <summary>
        /// Calls serialize_stream directly, since there are no fields to copy first.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Still calls the empty reset before unserialize_stream, keeping the same order as the
        /// classes that have fields.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
        }
    }
    /// <summary>
    /// Empty message with the same structure as UserProto010005 and its own pool key.
    /// </summary>
    public class UserProto010006 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto010006()
        {
            this.m_field_size = 0uL;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010006>("UserProto010006", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Nothing is copied out after unserialize_stream because there are no slots to read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
        }
    }
}
