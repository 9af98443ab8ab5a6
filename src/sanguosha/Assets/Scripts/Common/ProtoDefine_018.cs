/*
 * Defines pooled network message classes that each keep their public members in step with a fixed
 * array of ProtoField slots, which serialize_stream and unserialize_stream work on. A constructor
 * sets the slot count, calls init_fields, and then calls reset, which stamps each slot's type code
 * and sets both the slot and its member to zero or empty. Serialize copies the members into their
 * slots in index order and then writes. Deserialize first calls reset, then reads, then copies the
 * slot values back into the members. Members that are lists of messages own their elements: reset
 * disposes each element before clearing the list, and Dispose sends the whole message back to
 * ProtoFactory under its class-name key.
 */
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Carries two repeated fields: plain uints in slot 0 and serverGotLevelBonusNumberData
    /// messages in slot 1.
    /// </summary>
    public class UserProto018014 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Deserialize replaces this list with the one it finds in slot 0, so a reference taken
        /// before a read stops tracking this member. If slot 0 does not hold a List&lt;uint&gt;,
        /// the `as` cast makes it null.
        /// </summary>
        public List<uint> gottenInfo = new List<uint>();
        /// <summary>
        /// Owns its elements. The next reset, or a Deserialize (which calls reset first), disposes
        /// every element, so callers should not keep elements past that point.
        /// </summary>
        public List<serverGotLevelBonusNumberData> gotBonusNumberList = new List<serverGotLevelBonusNumberData>();
        public UserProto018014()
            : base()
        {
            // reset indexes m_field_list[0] and m_field_list[1], so this count has to be set
            // before init_fields and has to reach index 1.
            m_field_size = 2;
            init_fields();
            reset();
        }
        /// <summary>
        /// Called from the constructor and at the start of every Deserialize. It stamps the type
        /// codes, empties both lists and binds a list to any slot that has none.
        /// </summary>
        public void reset()
        {
            ProtoField f = m_field_list[0];
            // The same code 103 appears on every List<uint> slot in this file (also in
            // UserProto018024 and UserProto018032).
            f.field_type = 103;
            gottenInfo.Clear();
            // The slot is null on first construction and after Deserialize clears it. In those
            // cases the current member list is bound. Otherwise the slot still holds a list,
            // normally the same one Serialize bound, and it is cleared.
            if (null == f.object_value)
            {
                f.object_value = gottenInfo;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
            f = m_field_list[1];
            // Code 108 always goes with a field_type_name that names the element message class, so
            // the reader knows what to build for each entry.
            f.field_type = 108;
            f.field_type_name = "serverGotLevelBonusNumberData";
            // Each element goes back to its pool through its own Dispose before the list is
            // emptied. For example, three elements give three Dispose calls and then Count 0. An
            // empty or null list skips this step.
            if (null != gotBonusNumberList &&
                0 < gotBonusNumberList.Count)
            {
                for (int i = 0; i < gotBonusNumberList.Count; ++i)
                {
                    gotBonusNumberList[i].Dispose();
                }
                gotBonusNumberList.Clear();
            }
            // Same binding rule as slot 0. After Deserialize the slot is null, so it is bound to
            // gotBonusNumberList again.
            if (null == f.object_value)
            {
                f.object_value = gotBonusNumberList;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }

        }
        /// <summary>
        /// Does not call reset. The instance is handed to ProtoFactory under a key string that
        /// matches its class name. Reusing it after this call shares it with whoever the factory
        /// next gives it to.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018014>("UserProto018014", this);
        }
        /// <summary>
        /// Both slots are bound again on every write, because Deserialize leaves them null and a
        /// caller may have assigned new lists to the public fields.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = gottenInfo;
            m_field_list[1].object_value = gotBonusNumberList;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset comes before the read, so elements from a previous message are disposed and
            // the slot type codes are in place before unserialize_stream fills the slots.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            System.Collections.IList list = null;
            f = m_field_list[0];
            // The slot's list becomes the member, and the slot is nulled so the member is no
            // longer shared with it. The next reset binds whatever gottenInfo then refers to.
            gottenInfo = (f.object_value as List<uint>);
            f.object_value = null;
            f = m_field_list[1];
            // Whatever list unserialize_stream left in slot 1 is drained into gotBonusNumberList,
            // and the slot is nulled.
            list = (f.object_value as System.Collections.IList);
            f.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    // The `as` cast adds null for any entry that is not a
                    // serverGotLevelBonusNumberData, so the count is kept but such entries are
                    // null.
                    gotBonusNumberList.Add(list[i] as serverGotLevelBonusNumberData);
                }
                // Clearing the source after copying leaves gotBonusNumberList as the only holder
                // of the elements, which the next reset disposes.
                list.Clear();
            }
        }

    }



    /// <summary>
    /// Three uint members. UserProto018018 uses it as the element type of its gottenInfo list,
    /// named through the slot's field_type_name.
    /// </summary>
    public class tagProtoSingleOnlineReward : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint time;
        public uint itemCode;
        public uint itemNum;
        public tagProtoSingleOnlineReward()
            : base()
        {
            // Three slots, index 0 to 2, matching time, itemCode and itemNum in that order.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            // Code 3 is used on every single-uint slot in this file, and the value sits in
            // uint32_value.
            f.field_type = 3;
            f.uint32_value = 0;
            time = 0;

            f = m_field_list[1];
            f.field_type = 3;
            f.uint32_value = 0;
            itemCode = 0;

            f = m_field_list[2];
            f.field_type = 3;
            f.uint32_value = 0;
            itemNum = 0;

        }
        public void Dispose()
        {
            // Items built into a parent's list go back to the pool here when that parent's reset
            // disposes them.
            ProtoFactory.Instance().recycle_instance<tagProtoSingleOnlineReward>("tagProtoSingleOnlineReward", this);
        }
        /// <summary>
        /// The slot index for each member must stay the same here and in Deserialize. Otherwise
        /// values come back in the wrong member, for example itemCode read as time.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = time;
            m_field_list[1].uint32_value = itemCode;
            m_field_list[2].uint32_value = itemNum;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset sets each uint32_value to 0 first, so a slot that unserialize_stream does not
            // set reads back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            time = f.uint32_value;
            f = m_field_list[1];
            itemCode = f.uint32_value;
            f = m_field_list[2];
            itemNum = f.uint32_value;
        }

    }




    /// <summary>
    /// A single uint, time, in slot 0.
    /// </summary>
    public class UserProto018015 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint time;
        public UserProto018015()
            : base()
        {
            // One slot, so only index 0 is valid in reset, Serialize and Deserialize.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            time = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018015>("UserProto018015", this);
        }
        /// <summary>
        /// Copies time into slot 0 before writing. Without this, the slot would keep the value from
        /// reset or the last read.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = time;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a read that leaves the slot alone gives time = 0, not the
            // previous value.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            time = f.uint32_value;
        }

    }




    /// <summary>
    /// Has the same three uint members, slot order and type codes as tagProtoSingleOnlineReward,
    /// but is a separate pooled class with its own factory key.
    /// </summary>
    public class UserProto018016 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint time;
        public uint itemCode;
        public uint itemNum;
        public UserProto018016()
            : base()
        {
            // Slots 0 to 2 hold time, itemCode and itemNum.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            time = 0;

            f = m_field_list[1];
            f.field_type = 3;
            f.uint32_value = 0;
            itemCode = 0;

            f = m_field_list[2];
            f.field_type = 3;
            f.uint32_value = 0;
            itemNum = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018016>("UserProto018016", this);
        }
        /// <summary>
        /// Each member is copied into its slot and then the stream is written. Serialize and
        /// Deserialize use the same index order.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = time;
            m_field_list[1].uint32_value = itemCode;
            m_field_list[2].uint32_value = itemNum;
            serialize_stream(stream);
        }
        /// <summary>
        /// reset comes first so all three members start at 0 before the read copies values back.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            time = f.uint32_value;
            f = m_field_list[1];
            itemCode = f.uint32_value;
            f = m_field_list[2];
            itemNum = f.uint32_value;
        }

    }




    /// <summary>
    /// Has no fields. The message is fully described by its class, and each method only passes
    /// through to the base stream calls.
    /// </summary>
    public class UserProto018017 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto018017()
            : base()
        {
            // A slot count of zero gives reset, Serialize and Deserialize nothing to stamp or
            // copy.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = null;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018017>("UserProto018017", this);
        }
        /// <summary>
        /// Writes only what serialize_stream produces for an empty slot list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        /// <summary>
        /// Reads through the base class. No member needs updating afterwards.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
        }

    }




    /// <summary>
    /// Carries a uint in slot 0 and a list of tagProtoSingleOnlineReward messages in slot 1.
    /// </summary>
    public class UserProto018018 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint onlineTime;
        /// <summary>
        /// Owns its elements. reset disposes each one before clearing, and Deserialize refills it
        /// from the list read into slot 1.
        /// </summary>
        public List<tagProtoSingleOnlineReward> gottenInfo = new List<tagProtoSingleOnlineReward>();
        public UserProto018018()
            : base()
        {
            // Two slots: index 0 for onlineTime and index 1 for the message list.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            onlineTime = 0;

            f = m_field_list[1];
            f.field_type = 108;
            // The element class name here matches the class held by gottenInfo. The reader relies
            // on this name to build each entry.
            f.field_type_name = "tagProtoSingleOnlineReward";
            if (null != gottenInfo &&
                0 < gottenInfo.Count)
            {
                // Each reward item is returned to the pool. Items a caller copied out of
                // gottenInfo earlier become pooled objects at this point.
                for (int i = 0; i < gottenInfo.Count; ++i)
                {
                    gottenInfo[i].Dispose();
                }
                gottenInfo.Clear();
            }
            // The slot is null after a read. The member list is bound again so the slot and member
            // refer to the same list until the next read.
            if (null == f.object_value)
            {
                f.object_value = gottenInfo;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018018>("UserProto018018", this);
        }
        /// <summary>
        /// Binds gottenInfo on each write, because a caller may have assigned a new list since the
        /// last reset.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = onlineTime;
            m_field_list[1].object_value = gottenInfo;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Runs reset before the read so last time's items are disposed rather than mixed into
            // the new list.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            System.Collections.IList list = null;
            f = m_field_list[0];
            onlineTime = f.uint32_value;
            f = m_field_list[1];
            // Moves each entry from the slot's list into gottenInfo, casting with `as`. Entries of
            // another type are added as null.
            list = (f.object_value as System.Collections.IList);
            f.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    gottenInfo.Add(list[i] as tagProtoSingleOnlineReward);
                }
                // Clears the source list and nulls the slot so only gottenInfo keeps the items.
                list.Clear();
            }
        }

    }




    /// <summary>
    /// Two uint members. UserProto018020 uses it as the element type of itemList.
    /// </summary>
    public class tagProtoUpdateNoticeItemData : ProtoMessage, System.IDisposable, IObjectInPool
    {
        //物品编码
        public uint itemCode;
        //物品数量
        public uint itemNum;
        public tagProtoUpdateNoticeItemData()
            : base()
        {
            // Two slots, index 0 for itemCode and index 1 for itemNum.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            itemCode = 0;

            f = m_field_list[1];
            f.field_type = 3;
            f.uint32_value = 0;
            itemNum = 0;

        }
        /// <summary>
        /// Parents return these items to the pool from their reset through this call.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagProtoUpdateNoticeItemData>("tagProtoUpdateNoticeItemData", this);
        }
        /// <summary>
        /// Copies itemCode into slot 0 and itemNum into slot 1 before writing.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = itemCode;
            m_field_list[1].uint32_value = itemNum;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset sets both members to 0, so a missing value reads back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            itemCode = f.uint32_value;
            f = m_field_list[1];
            itemNum = f.uint32_value;
        }

    }




    /// <summary>
    /// Has no fields and no state; only the base stream calls run.
    /// </summary>
    public class UserProto018019 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto018019()
            : base()
        {
            // A slot count of zero leaves reset with nothing to do.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = null;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018019>("UserProto018019", this);
        }
        /// <summary>
        /// Writes an empty field list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        /// <summary>
        /// Reads through the base class; there are no members to fill.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
        }

    }




    /// <summary>
    /// Carries a string, a bool and a list of tagProtoUpdateNoticeItemData messages in slots 0, 1
    /// and 2.
    /// </summary>
    public class UserProto018020 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// reset sets this to string.Empty. Deserialize assigns the slot's string_value directly,
        /// so it holds whatever unserialize_stream stored.
        /// </summary>
        public string content = string.Empty;
        /// <summary>
        /// There is no bool slot: this value travels as an int32 in slot 1.
        /// </summary>
        public bool isGet;
        public List<tagProtoUpdateNoticeItemData> itemList = new List<tagProtoUpdateNoticeItemData>();
        public UserProto018020()
            : base()
        {
            // Three slots: the string at 0, the flag at 1 and the item list at 2.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            // Code 7 is the only string slot type in this file, and the value sits in
            // string_value.
            f.field_type = 7;
            f.string_value = string.Empty;
            content = string.Empty;

            f = m_field_list[1];
            // Code 10 is used for every bool member in this file, and the value sits in
            // int32_value.
            f.field_type = 10;
            f.int32_value = 0;
            isGet = false;

            f = m_field_list[2];
            f.field_type = 108;
            f.field_type_name = "tagProtoUpdateNoticeItemData";
            // Each notice item is disposed back to its pool before the list is emptied. An empty
            // or null list skips this.
            if (null != itemList &&
                0 < itemList.Count)
            {
                for (int i = 0; i < itemList.Count; ++i)
                {
                    itemList[i].Dispose();
                }
                itemList.Clear();
            }
            // Binds itemList when the slot is null, for example after a read. Otherwise the list
            // already in the slot is cleared.
            if (null == f.object_value)
            {
                f.object_value = itemList;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018020>("UserProto018020", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = content;
            // true is written as 1 and false as 0.
            m_field_list[1].int32_value = isGet == true ? (int)1 : (int)0;
            m_field_list[2].object_value = itemList;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset disposes the old items and zeros the flag before the read.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            System.Collections.IList list = null;
            f = m_field_list[0];
            content = f.string_value;
            f = m_field_list[1];
            // Any nonzero int32 counts as true, so 1 and 2 both give true, and only 0 gives false.
            isGet = (f.int32_value == 0 ? false : true);
            f = m_field_list[2];
            // Moves the entries read into slot 2 over to itemList. Entries that are not
            // tagProtoUpdateNoticeItemData become null.
            list = (f.object_value as System.Collections.IList);
            f.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    itemList.Add(list[i] as tagProtoUpdateNoticeItemData);
                }
                // Clears the source list and nulls the slot so itemList alone owns the items.
                list.Clear();
            }
        }

    }




    /// <summary>
    /// Has no fields; the constructor and all three methods work on an empty slot list.
    /// </summary>
    public class UserProto018021 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto018021()
            : base()
        {
            // A slot count of zero gives reset nothing to stamp.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = null;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018021>("UserProto018021", this);
        }
        /// <summary>
        /// Writes only what serialize_stream emits for no slots.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        /// <summary>
        /// Reads through the base class with no members to update.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
        }

    }




    /// <summary>
    /// A single uint, result, in slot 0.
    /// </summary>
    public class UserProto018022 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint result;
        public UserProto018022()
            : base()
        {
            // One slot, at index 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            result = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018022>("UserProto018022", this);
        }
        /// <summary>
        /// Copies result into the slot, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = result;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset makes result 0 if the read leaves the slot unset.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            result = f.uint32_value;
        }

    }




    /// <summary>
    /// Has no fields; only the base stream calls run.
    /// </summary>
    public class UserProto018023 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto018023()
            : base()
        {
            // A slot count of zero gives reset nothing to do.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = null;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018023>("UserProto018023", this);
        }
        /// <summary>
        /// Writes an empty field list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        /// <summary>
        /// Reads through the base class without touching any member.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
        }

    }




    /// <summary>
    /// Carries a uint in slot 0 and a List&lt;uint&gt; in slot 1. The list follows the same
    /// hand-over as UserProto018014.gottenInfo.
    /// </summary>
    public class UserProto018024 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint roleCreateTime;
        /// <summary>
        /// Deserialize replaces this with the list taken from slot 1. A list obtained before the
        /// read is not updated.
        /// </summary>
        public List<uint> haveReceiveDayList = new List<uint>();
        public UserProto018024()
            : base()
        {
            // Two slots: roleCreateTime at 0 and haveReceiveDayList at 1.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            roleCreateTime = 0;

            f = m_field_list[1];
            f.field_type = 103;
            // The member is cleared first. If the slot is already bound to this list, the else
            // branch below clears the same list again with no further effect.
            haveReceiveDayList.Clear();
            // The slot is null after every read, so this branch binds haveReceiveDayList again on
            // the reset that follows.
            if (null == f.object_value)
            {
                f.object_value = haveReceiveDayList;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018024>("UserProto018024", this);
        }
        /// <summary>
        /// Rebinds the list before writing, because the previous read left slot 1 null.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = roleCreateTime;
            m_field_list[1].object_value = haveReceiveDayList;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset empties the list and zeros roleCreateTime before the read.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            roleCreateTime = f.uint32_value;
            f = m_field_list[1];
            // Takes the slot's list as the member and nulls the slot, so the member and slot stop
            // sharing a list until the next reset.
            haveReceiveDayList = (f.object_value as List<uint>);
            f.object_value = null;
        }

    }




    /// <summary>
    /// A single uint, dayId, in slot 0.
    /// </summary>
    public class UserProto018025 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint dayId;
        public UserProto018025()
            : base()
        {
            // One slot, at index 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            dayId = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018025>("UserProto018025", this);
        }
        /// <summary>
        /// Copies dayId into the slot, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = dayId;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears first so a value the read leaves unset comes back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            dayId = f.uint32_value;
        }

    }




    /// <summary>
    /// A uint in slot 0 and a bool, carried as int32, in slot 1.
    /// </summary>
    public class UserProto018026 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint dayId;
        public bool success;
        public UserProto018026()
            : base()
        {
            // Two slots: dayId at 0 and success at 1.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            dayId = 0;

            f = m_field_list[1];
            // The bool uses the same int32 slot type as isGet in UserProto018020.
            f.field_type = 10;
            f.int32_value = 0;
            success = false;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018026>("UserProto018026", this);
        }
        /// <summary>
        /// success is written as 1 for true and 0 for false.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = dayId;
            m_field_list[1].int32_value = success == true ? (int)1 : (int)0;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset sets success to false before the read, so an unset slot yields false.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            dayId = f.uint32_value;
            f = m_field_list[1];
            // Only 0 maps to false; any other stored int32, such as 1 or 7, gives true.
            success = (f.int32_value == 0 ? false : true);
        }

    }




    /// <summary>
    /// Has no fields; all methods pass through to the base class.
    /// </summary>
    public class UserProto018027 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto018027()
            : base()
        {
            // A slot count of zero leaves reset with nothing to stamp.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = null;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018027>("UserProto018027", this);
        }
        /// <summary>
        /// Writes an empty field list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        /// <summary>
        /// Reads through the base class with nothing to copy out.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
        }

    }




    /// <summary>
    /// Three uint members in slots 0 to 2. UserProto018030 carries the same three values but at
    /// indices 1 to 3.
    /// </summary>
    public class UserProto018028 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint todayTjhcTimes;
        public uint todayTchfTimes;
        public uint lastGoddessParyTime;
        public UserProto018028()
            : base()
        {
            // Three slots in the order todayTjhcTimes, todayTchfTimes, lastGoddessParyTime.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            todayTjhcTimes = 0;

            f = m_field_list[1];
            f.field_type = 3;
            f.uint32_value = 0;
            todayTchfTimes = 0;

            f = m_field_list[2];
            f.field_type = 3;
            f.uint32_value = 0;
            lastGoddessParyTime = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018028>("UserProto018028", this);
        }
        /// <summary>
        /// Copies each member into its slot. The index order must match Deserialize.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = todayTjhcTimes;
            m_field_list[1].uint32_value = todayTchfTimes;
            m_field_list[2].uint32_value = lastGoddessParyTime;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset sets all three members to 0 before the read.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            todayTjhcTimes = f.uint32_value;
            f = m_field_list[1];
            todayTchfTimes = f.uint32_value;
            f = m_field_list[2];
            lastGoddessParyTime = f.uint32_value;
        }

    }




    /// <summary>
    /// A single uint, goddessParyType, in slot 0.
    /// </summary>
    public class UserProto018029 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint goddessParyType;
        public UserProto018029()
            : base()
        {
            // One slot, at index 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            goddessParyType = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018029>("UserProto018029", this);
        }
        /// <summary>
        /// Copies the member into the slot, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = goddessParyType;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears first so an unset slot gives 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            goddessParyType = f.uint32_value;
        }

    }




    /// <summary>
    /// Four uint members. goddessParyType takes index 0, which moves the three values shared with
    /// UserProto018028 one index up: todayTjhcTimes is at 1 here but at 0 there.
    /// </summary>
    public class UserProto018030 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint goddessParyType;
        public uint todayTjhcTimes;
        public uint todayTchfTimes;
        public uint lastGoddessParyTime;
        public UserProto018030()
            : base()
        {
            // Four slots, index 0 to 3.
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            goddessParyType = 0;

            f = m_field_list[1];
            f.field_type = 3;
            f.uint32_value = 0;
            todayTjhcTimes = 0;

            f = m_field_list[2];
            f.field_type = 3;
            f.uint32_value = 0;
            todayTchfTimes = 0;

            f = m_field_list[3];
            f.field_type = 3;
            f.uint32_value = 0;
            lastGoddessParyTime = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018030>("UserProto018030", this);
        }
        /// <summary>
        /// Copies the four members into their slots in index order. Code copying values between
        /// this class and UserProto018028 has to map them by member name, not by index.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = goddessParyType;
            m_field_list[1].uint32_value = todayTjhcTimes;
            m_field_list[2].uint32_value = todayTchfTimes;
            m_field_list[3].uint32_value = lastGoddessParyTime;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset sets all four members to 0 before the read.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            goddessParyType = f.uint32_value;
            f = m_field_list[1];
            todayTjhcTimes = f.uint32_value;
            f = m_field_list[2];
            todayTchfTimes = f.uint32_value;
            f = m_field_list[3];
            lastGoddessParyTime = f.uint32_value;
        }

    }




    /// <summary>
    /// Has no fields; only the base stream calls run.
    /// </summary>
    public class UserProto018031 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto018031()
            : base()
        {
            // A slot count of zero gives reset nothing to stamp.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = null;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018031>("UserProto018031", this);
        }
        /// <summary>
        /// Writes an empty field list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        /// <summary>
        /// Reads through the base class without updating any member.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
        }

    }




    /// <summary>
    /// A uint in slot 0 and a List&lt;uint&gt; in slot 1, using the same list hand-over as
    /// UserProto018024.
    /// </summary>
    public class UserProto018032 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint durationDays;
        /// <summary>
        /// Deserialize replaces this with the list read into slot 1. A reference held from before
        /// the read then points to an old list.
        /// </summary>
        public List<uint> getBonusList = new List<uint>();
        public UserProto018032()
            : base()
        {
            // Two slots: durationDays at 0 and getBonusList at 1.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            durationDays = 0;

            f = m_field_list[1];
            f.field_type = 103;
            // The member list is emptied before the slot check, so both paths leave the bound list
            // empty.
            getBonusList.Clear();
            // After a read the slot is null, so the current getBonusList is bound again here.
            if (null == f.object_value)
            {
                f.object_value = getBonusList;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018032>("UserProto018032", this);
        }
        /// <summary>
        /// Rebinds getBonusList to slot 1 on each write, because a read leaves the slot null.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = durationDays;
            m_field_list[1].object_value = getBonusList;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset empties the list and zeros durationDays before the read.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            durationDays = f.uint32_value;
            f = m_field_list[1];
            // Takes the slot's list as the member, then nulls the slot so only the member refers
            // to it.
            getBonusList = (f.object_value as List<uint>);
            f.object_value = null;
        }

    }




    /// <summary>
    /// A single uint, bonusId, in slot 0.
    /// </summary>
    public class UserProto018033 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint bonusId;
        public UserProto018033()
            : base()
        {
            // One slot, at index 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            bonusId = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018033>("UserProto018033", this);
        }
        /// <summary>
        /// Copies bonusId into the slot, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = bonusId;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears first so a missing value reads as 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            bonusId = f.uint32_value;
        }

    }




    /// <summary>
    /// A uint in slot 0 and a bool, carried as int32, in slot 1.
    /// </summary>
    public class UserProto018034 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint bonusId;
        public bool resetBonusFlag;
        public UserProto018034()
            : base()
        {
            // Two slots: bonusId at 0 and resetBonusFlag at 1.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            bonusId = 0;

            f = m_field_list[1];
            // The bool is carried in int32_value with the bool type code used throughout this
            // file.
            f.field_type = 10;
            f.int32_value = 0;
            resetBonusFlag = false;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018034>("UserProto018034", this);
        }
        /// <summary>
        /// resetBonusFlag is written as 1 for true and 0 for false.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = bonusId;
            m_field_list[1].int32_value = resetBonusFlag == true ? (int)1 : (int)0;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset sets resetBonusFlag to false and bonusId to 0 before the read.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            bonusId = f.uint32_value;
            f = m_field_list[1];
            // Any nonzero int32 gives true; only 0 gives false.
            resetBonusFlag = (f.int32_value == 0 ? false : true);
        }

    }




    /// <summary>
    /// Holds one list of serverGotLevelBonusNumberData messages, kept in slot index 1.
    /// </summary>
    public class UserProto018036 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Owns its elements. reset disposes each one, and Deserialize refills the list from the
        /// entries read into slot 1.
        /// </summary>
        public List<serverGotLevelBonusNumberData> gotBonusNumberList = new List<serverGotLevelBonusNumberData>();
        public UserProto018036()
            : base()
        {
            // The count gives indices 0 and 1, but only index 1 is stamped, filled and read by the
            // methods of this class.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            // The slot handling starts at index 1. Index 0 keeps whatever state init_fields gave
            // it.
            ProtoField f = m_field_list[1];
            f.field_type = 108;
            f.field_type_name = "serverGotLevelBonusNumberData";
            // Each element is returned to its pool before the list is cleared. An empty or null
            // list skips the loop.
            if (null != gotBonusNumberList &&
                0 < gotBonusNumberList.Count)
            {
                for (int i = 0; i < gotBonusNumberList.Count; ++i)
                {
                    gotBonusNumberList[i].Dispose();
                }
                gotBonusNumberList.Clear();
            }
            // Binds gotBonusNumberList when the slot is null, for example after a read. Otherwise
            // the list already in the slot is cleared.
            if (null == f.object_value)
            {
                f.object_value = gotBonusNumberList;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018036>("UserProto018036", this);
        }
        /// <summary>
        /// Binds the list to slot 1 again before writing, because the previous read left that slot
        /// null.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[1].object_value = gotBonusNumberList;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset disposes the old elements before the read so they do not mix with the new
            // ones.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            System.Collections.IList list = null;
            f = m_field_list[1];
            // Moves the entries from slot 1 into gotBonusNumberList, then nulls the slot. Entries
            // of another type are added as null.
            list = (f.object_value as System.Collections.IList);
            f.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    gotBonusNumberList.Add(list[i] as serverGotLevelBonusNumberData);
                }
                // Clears the source list so the member is the only holder of the elements.
                list.Clear();
            }
        }

    }




    /// <summary>
    /// A single uint, reuquireType, in slot 0.
    /// </summary>
    public class UserProto018037 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint reuquireType;
        public UserProto018037()
            : base()
        {
            // One slot, at index 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            reuquireType = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018037>("UserProto018037", this);
        }
        /// <summary>
        /// Copies reuquireType into the slot, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = reuquireType;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears first so an unset slot gives 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            reuquireType = f.uint32_value;
        }

    }




    /// <summary>
    /// A single uint, getBonusFlag, in slot 0. It is carried as a uint rather than through the
    /// int32 bool encoding the other flags in this file use.
    /// </summary>
    public class UserProto018038 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint getBonusFlag;
        public UserProto018038()
            : base()
        {
            // One slot, at index 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            getBonusFlag = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018038>("UserProto018038", this);
        }
        /// <summary>
        /// The value is written as-is, so values other than 0 and 1 pass through unchanged.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = getBonusFlag;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset sets getBonusFlag to 0 before the read.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            getBonusFlag = f.uint32_value;
        }

    }




    /// <summary>
    /// Has no fields; all methods pass through to the base class.
    /// </summary>
    public class UserProto018039 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto018039()
            : base()
        {
            // A slot count of zero leaves reset with nothing to do.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = null;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018039>("UserProto018039", this);
        }
        /// <summary>
        /// Writes an empty field list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        /// <summary>
        /// Reads through the base class with no member to fill.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
        }

    }




    /// <summary>
    /// A single uint, auditingPhotoDueSecond, in slot 0.
    /// </summary>
    public class UserProto018040 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint auditingPhotoDueSecond;
        public UserProto018040()
            : base()
        {
            // One slot, at index 0.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = m_field_list[0];
            f.field_type = 3;
            f.uint32_value = 0;
            auditingPhotoDueSecond = 0;

        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018040>("UserProto018040", this);
        }
        /// <summary>
        /// Copies the member into the slot, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = auditingPhotoDueSecond;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears first so a value the read leaves unset comes back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            auditingPhotoDueSecond = f.uint32_value;
        }

    }




    /// <summary>
    /// Has no fields; only the base stream calls run.
    /// </summary>
    public class UserProto018041 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto018041()
            : base()
        {
            // A slot count of zero gives reset, Serialize and Deserialize nothing to copy.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f = null;

        }
        /// <summary>
        /// Returns the empty message to ProtoFactory under its class-name key.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto018041>("UserProto018041", this);
        }
        /// <summary>
        /// Writes an empty field list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }
        /// <summary>
        /// Reads through the base class without updating any member.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
        }

    }




}
