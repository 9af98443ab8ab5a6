/*
 * Defines pooled message classes. Each one mirrors a few public values into the indexed slots of
 * the base class's m_field_list, so the shared serialize_stream and unserialize_stream routines
 * can write or read them. Every constructor sets m_field_size, calls init_fields and then reset,
 * which gives each slot its type code and zeroes both the slot and the matching public field.
 * Serialize copies the public fields into the slots just before serialize_stream. Deserialize
 * calls reset, runs unserialize_stream, then copies the slots back out. Classes that hold nested
 * messages or lists also manage ownership: reset disposes old elements, and Deserialize takes
 * objects out of the slot and detaches it.
 */
namespace Proto
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Carries one nested tagSingleDailyGameplayInfo in slot 0. Unlike the scalar messages, the
    /// slot holds an object reference, so infoData and the slot must point at the same instance, or
    /// ownership must pass between them explicitly as Deserialize does.
    /// </summary>
    public class UserProto019004 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created through the factory by type name when the message is constructed. The as cast
        /// yields null if the factory hands back another type, and reset then asks the factory
        /// again.
        /// </summary>
        public tagSingleDailyGameplayInfo infoData = ProtoFactory.Instance().create_instance("tagSingleDailyGameplayInfo") as tagSingleDailyGameplayInfo;

        public UserProto019004()
        {
            // The slot count is set before init_fields because reset indexes m_field_list straight
            // after. A class with a count of 0 has an empty reset and touches no slot.
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            // Slot 0 gets type code 8 together with the nested type's name. This is the only place
            // in this file where that code is used, and the name string is the same one passed to
            // create_instance above.
            field.field_type = 8L;
            field.field_type_name = "tagSingleDailyGameplayInfo";
            // An existing infoData is reset in place and reused rather than replaced, so any
            // caller still holding a reference to it sees it cleared.
            if (this.infoData != null)
            {
                this.infoData.reset();
            }
            else
            {
                this.infoData = ProtoFactory.Instance().create_instance("tagSingleDailyGameplayInfo") as tagSingleDailyGameplayInfo;
            }
            // Re-attaches infoData to the slot. Deserialize leaves the slot null, so this line
            // restores the link before the next read or write.
            field.object_value = this.infoData;
        }

        public void Dispose()
        {
            // Returns this message to the factory pool under its class name. infoData is not
            // disposed here and stays referenced by the pooled message.
            ProtoFactory.Instance().recycle_instance<UserProto019004>("UserProto019004", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is set again because Deserialize detaches it, and a caller may have
            // assigned a different infoData object since the last reset.
            this.m_field_list[0].object_value = this.infoData;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // After unserialize_stream the slot may hold a different object than infoData, in
            // which case the old one is disposed. If the slot still holds the same instance it is
            // left alone, since disposing it would discard the object being returned.
            if (this.infoData != null && this.infoData != field.object_value)
            {
                this.infoData.Dispose();
            }
            // Takes the slot's object as the new infoData. If it is not a
            // tagSingleDailyGameplayInfo, the as cast gives null and the next reset creates a
            // fresh one through the factory.
            this.infoData = field.object_value as tagSingleDailyGameplayInfo;
            // Clearing the slot leaves infoData as this message's only reference to the nested
            // object until reset or Serialize links it again.
            field.object_value = null;
        }
    }

    /// <summary>
    /// Single-value message: slot 0 carries gameplayID with type code 3. Every uint32 slot in this
    /// file uses that code.
    /// </summary>
    public class UserProto019005 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint gameplayID;

        public UserProto019005()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            // Both the slot and the public field are zeroed, so a value left from an earlier use
            // of a pooled instance cannot reach the next Serialize or Deserialize.
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.gameplayID = 0;
        }

        public void Dispose()
        {
            // Dispose does not clear gameplayID. The value stays until reset runs.
            ProtoFactory.Instance().recycle_instance<UserProto019005>("UserProto019005", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The public field is the source of truth. Changing gameplayID has no effect on output
            // until Serialize copies it into the slot here.
            this.m_field_list[0].uint32_value = this.gameplayID;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first, so any slot that unserialize_stream leaves untouched reads back as
            // 0 rather than the previous message's value.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.gameplayID = field.uint32_value;
        }
    }

    /// <summary>
    /// Two uint32 slots: index 0 is gameplayID and index 1 is remainTimeToday. reset, Serialize and
    /// Deserialize must use the same index for each field, or values swap silently.
    /// </summary>
    public class UserProto019006 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint gameplayID;
        public uint remainTimeToday;

        public UserProto019006()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.gameplayID = 0;
            // The same local is reused for each slot in turn. The index alone decides a field's
            // position.
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.remainTimeToday = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019006>("UserProto019006", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.gameplayID;
            // Slot 1 is filled after slot 0, but both are set before serialize_stream runs, so the
            // order of these two assignments does not matter.
            this.m_field_list[1].uint32_value = this.remainTimeToday;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            // Values are read back by the same indexes Serialize used: 0 for gameplayID, 1 for
            // remainTimeToday.
            field = this.m_field_list[0];
            this.gameplayID = field.uint32_value;
            field = this.m_field_list[1];
            this.remainTimeToday = field.uint32_value;
        }
    }

    /// <summary>
    /// Has no fields. m_field_size is 0, so reset is empty and Serialize and Deserialize only call
    /// the base stream routines with an empty slot list.
    /// </summary>
    public class UserProto019007 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019007()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019007>("UserProto019007", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset is kept for symmetry with the other messages; here it does nothing.
            this.reset();
            this.unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Carries a list of tagSingleDailyGameplayParticipatedData in slot 0 with type code 108, the
    /// code this file pairs with lists of nested messages. The elements belong to dataList and are
    /// disposed by reset.
    /// </summary>
    public class UserProto019008 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Owned by this message: every reset, including the one at the start of Deserialize,
        /// disposes each element. Callers must not keep elements past that point.
        /// </summary>
        public List<tagSingleDailyGameplayParticipatedData> dataList = new List<tagSingleDailyGameplayParticipatedData>();

        public UserProto019008()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            // The element type name travels with the list code so that type is named for the
            // list's entries.
            field.field_type = 108L;
            field.field_type_name = "tagSingleDailyGameplayParticipatedData";
            // Each element is disposed before the list is cleared. With 3 elements, all 3 Dispose
            // calls run and then Count drops to 0. An empty list skips both steps.
            if ((this.dataList != null) && (this.dataList.Count > 0))
            {
                for (int i = 0; i < this.dataList.Count; i++)
                {
                    this.dataList[i].Dispose();
                }
                this.dataList.Clear();
            }
            // The slot is null on the first reset from the constructor and after each Deserialize,
            // and is then pointed at dataList. Otherwise, as after Serialize, the list it already
            // holds is cleared instead.
            if (field.object_value == null)
            {
                field.object_value = this.dataList;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            // Only the message returns to the pool. The elements still in dataList are disposed on
            // its next reset, not here.
            ProtoFactory.Instance().recycle_instance<UserProto019008>("UserProto019008", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Re-points the slot at dataList, since Deserialize detaches it and a caller may have
            // added entries since.
            this.m_field_list[0].object_value = this.dataList;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset has already disposed and removed the old entries, so dataList starts empty
            // before entries are copied in.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = this.m_field_list[0];
            // Takes the list out of the slot and detaches it before copying, so the slot no longer
            // shares that list.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            // A null or non-list slot value skips the copy and leaves dataList empty.
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // The as cast turns an element of another type into a null entry rather than
                    // throwing. Entries keep the order they had in the source list.
                    this.dataList.Add(list[i] as tagSingleDailyGameplayParticipatedData);
                }
                // Empties the source list once its elements have been copied into dataList.
                list.Clear();
            }
        }
    }

    /// <summary>
    /// Pairs gameplayID in slot 0 with todayParticipatedCount in slot 1. Both are uint32 and both
    /// are zeroed by reset.
    /// </summary>
    public class UserProto019010 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint gameplayID;
        public uint todayParticipatedCount;

        public UserProto019010()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.gameplayID = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            // Zeroing here means a count read from a message whose slot was never filled reports
            // 0.
            this.todayParticipatedCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019010>("UserProto019010", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.gameplayID;
            this.m_field_list[1].uint32_value = this.todayParticipatedCount;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Each field takes whatever its slot holds after unserialize_stream. That is 0 for a slot
        /// still in the state reset left it.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.gameplayID = field.uint32_value;
            field = this.m_field_list[1];
            this.todayParticipatedCount = field.uint32_value;
        }
    }

    /// <summary>
    /// Another message with no fields. Each method either does nothing or calls only the base
    /// routines.
    /// </summary>
    public class UserProto019017 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019017()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            // The pooled instance has no state to clear, so recycling is all Dispose does.
            ProtoFactory.Instance().recycle_instance<UserProto019017>("UserProto019017", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Carries curLayerIndex and curKilledCount as uint32 slots 0 and 1, copied without any range
    /// check.
    /// </summary>
    public class UserProto019018 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curLayerIndex;
        public uint curKilledCount;

        public UserProto019018()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curLayerIndex = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curKilledCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019018>("UserProto019018", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both values are written as raw uint32. A negative quantity cannot be represented
            // here, so callers must convert before assigning.
            this.m_field_list[0].uint32_value = this.curLayerIndex;
            this.m_field_list[1].uint32_value = this.curKilledCount;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // Slot 0 goes to curLayerIndex and slot 1 to curKilledCount, matching the order in
            // Serialize.
            this.curLayerIndex = field.uint32_value;
            field = this.m_field_list[1];
            this.curKilledCount = field.uint32_value;
        }
    }

    /// <summary>
    /// No fields. It has the same empty layout as UserProto019007, and only its class name, used
    /// when recycling, differs.
    /// </summary>
    public class UserProto019019 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019019()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019019>("UserProto019019", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
        }
    }

    /// <summary>
    /// A nested element type rather than a standalone message. UserProto019020 names this class as
    /// its list element type and disposes instances of it in its reset. It mixes uint64, string and
    /// uint32 slots.
    /// </summary>
    public class tagPvpClimbTowerSinglePlayerData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curScore;
        /// <summary>
        /// Starts as and is reset to the empty string rather than null.
        /// </summary>
        public string playerName = string.Empty;
        public ulong playerGuid;

        public tagPvpClimbTowerSinglePlayerData()
        {
            this.m_field_size = 3L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            // Slot order differs from declaration order. playerGuid is slot 0 with type code 4,
            // used with uint64_value; playerName is slot 1 with code 7, used with string_value;
            // curScore is slot 2 with code 3.
            ProtoField field = this.m_field_list[0];
            field.field_type = 4L;
            field.uint64_value = 0L;
            this.playerGuid = 0L;
            field = this.m_field_list[1];
            field.field_type = 7L;
            field.string_value = string.Empty;
            // The field and the slot are both set to the empty string, so an element reused from
            // the pool carries no previous name.
            this.playerName = string.Empty;
            field = this.m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curScore = 0;
        }

        public void Dispose()
        {
            // Returns the element to the factory pool. This is the call UserProto019020.reset
            // makes for each list entry.
            ProtoFactory.Instance().recycle_instance<tagPvpClimbTowerSinglePlayerData>("tagPvpClimbTowerSinglePlayerData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Indexes here must match reset: 0 for the uint64 guid, 1 for the name string, 2 for
            // the uint32 score.
            this.m_field_list[0].uint64_value = this.playerGuid;
            this.m_field_list[1].string_value = this.playerName;
            this.m_field_list[2].uint32_value = this.curScore;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.playerGuid = field.uint64_value;
            field = this.m_field_list[1];
            // The name is taken from the slot as it is, with no trimming or length check in this
            // class.
            this.playerName = field.string_value;
            field = this.m_field_list[2];
            this.curScore = field.uint32_value;
        }
    }

    /// <summary>
    /// Carries a list of tagPvpClimbTowerSinglePlayerData, handled like UserProto019008. reset
    /// disposes old entries, Serialize attaches playerDataList to the slot, and Deserialize moves
    /// entries out of a slot list it has detached.
    /// </summary>
    public class UserProto019020 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagPvpClimbTowerSinglePlayerData> playerDataList = new List<tagPvpClimbTowerSinglePlayerData>();

        public UserProto019020()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 108L;
            field.field_type_name = "tagPvpClimbTowerSinglePlayerData";
            // Disposing each entry sends it back to the pool through
            // tagPvpClimbTowerSinglePlayerData.Dispose, so an entry fetched earlier must not be
            // used after this reset.
            if ((this.playerDataList != null) && (this.playerDataList.Count > 0))
            {
                for (int i = 0; i < this.playerDataList.Count; i++)
                {
                    this.playerDataList[i].Dispose();
                }
                this.playerDataList.Clear();
            }
            // A null slot means it was never set or was detached by Deserialize, and it is
            // re-linked to playerDataList.
            if (field.object_value == null)
            {
                field.object_value = this.playerDataList;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            // Entries still in playerDataList are not disposed by this call. They wait for the
            // next reset.
            ProtoFactory.Instance().recycle_instance<UserProto019020>("UserProto019020", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Serialize reads whatever playerDataList holds now, including entries a caller added
            // after the last reset.
            this.m_field_list[0].object_value = this.playerDataList;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = this.m_field_list[0];
            list = field.object_value as System.Collections.IList;
            // Detaching first means the slot does not keep a second reference to the list.
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Entries are appended after reset has emptied playerDataList. A wrongly typed
                    // entry becomes null through the as cast.
                    this.playerDataList.Add(list[i] as tagPvpClimbTowerSinglePlayerData);
                }
                // Empties the source list after its entries have been copied into playerDataList.
                list.Clear();
            }
        }
    }

    /// <summary>
    /// Single uint32 slot carrying scoreBonusIndex, zeroed by reset and copied as-is both ways.
    /// </summary>
    public class UserProto019021 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint scoreBonusIndex;

        public UserProto019021()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.scoreBonusIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019021>("UserProto019021", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.scoreBonusIndex;
            // scoreBonusIndex must be assigned before this call. serialize_stream only sees the
            // slot value.
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.scoreBonusIndex = field.uint32_value;
        }
    }

    /// <summary>
    /// Carries a list of uint values with type code 103, the only list of plain values in this
    /// file. Unlike the message lists it has no element type name and nothing to dispose.
    /// </summary>
    public class UserProto019022 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<uint> gotBonusIndexes = new List<uint>();

        public UserProto019022()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 103L;
            // Clearing is enough for uint entries, since there are no pooled elements to return.
            this.gotBonusIndexes.Clear();
            // A null slot, on the first reset or after Deserialize, relinks it to gotBonusIndexes.
            // Otherwise the list in the slot is emptied.
            if (field.object_value == null)
            {
                field.object_value = this.gotBonusIndexes;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019022>("UserProto019022", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Attaches the current list so serialize_stream sees any indexes added since the last
            // reset.
            this.m_field_list[0].object_value = this.gotBonusIndexes;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // The field takes the slot's list object itself, not a copy. The cast yields null if
            // the slot holds anything other than a List<uint>.
            this.gotBonusIndexes = field.object_value as List<uint>;
            // After this detach, the next reset's null branch points the slot at this same list,
            // which then becomes the working list.
            field.object_value = null;
        }
    }

    /// <summary>
    /// No fields. All four methods are empty apart from the base calls and recycling.
    /// </summary>
    public class UserProto019023 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019023()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019023>("UserProto019023", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
        }
    }

    /// <summary>
    /// curScore in slot 0 and curScoreRank in slot 1, both uint32 and both zeroed on reset.
    /// </summary>
    public class UserProto019024 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curScore;
        public uint curScoreRank;

        public UserProto019024()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curScore = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curScoreRank = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019024>("UserProto019024", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.curScore;
            this.m_field_list[1].uint32_value = this.curScoreRank;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // The values are read in slot order, so swapping indexes here without also changing
            // Serialize would exchange score and rank.
            this.curScore = field.uint32_value;
            field = this.m_field_list[1];
            this.curScoreRank = field.uint32_value;
        }
    }

    /// <summary>
    /// towerRemainTime and curLayerPlayerCount are held in uint32 slots 0 and 1. Neither is
    /// converted or checked in this class.
    /// </summary>
    public class UserProto019026 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint towerRemainTime;
        public uint curLayerPlayerCount;

        public UserProto019026()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.towerRemainTime = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curLayerPlayerCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019026>("UserProto019026", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both values are copied into their slots right before serialize_stream, so edits made
            // after this call are not written.
            this.m_field_list[0].uint32_value = this.towerRemainTime;
            this.m_field_list[1].uint32_value = this.curLayerPlayerCount;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.towerRemainTime = field.uint32_value;
            field = this.m_field_list[1];
            this.curLayerPlayerCount = field.uint32_value;
        }
    }

    /// <summary>
    /// Single uint32 slot carrying curLayerKilledCount.
    /// </summary>
    public class UserProto019028 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curLayerKilledCount;

        public UserProto019028()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curLayerKilledCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019028>("UserProto019028", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.curLayerKilledCount;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // After reset and unserialize_stream, the only slot is copied back into the public
            // field.
            this.curLayerKilledCount = field.uint32_value;
        }
    }

    /// <summary>
    /// noticeType in slot 0 and nextLayerIndex in slot 1. noticeType is carried as a raw uint, and
    /// this class does not check which values are valid.
    /// </summary>
    public class UserProto019030 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint noticeType;
        public uint nextLayerIndex;

        public UserProto019030()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.noticeType = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.nextLayerIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019030>("UserProto019030", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.noticeType;
            this.m_field_list[1].uint32_value = this.nextLayerIndex;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // Any uint32 value in slot 0 is accepted as noticeType, including 0, the value reset
            // leaves.
            this.noticeType = field.uint32_value;
            field = this.m_field_list[1];
            this.nextLayerIndex = field.uint32_value;
        }
    }

    /// <summary>
    /// No fields. Serialize and Deserialize pass straight through to the base routines.
    /// </summary>
    public class UserProto019031 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019031()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019031>("UserProto019031", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Three uint32 scores held in slots 0 to 2 in their declaration order: fairy, human, ghost.
    /// </summary>
    public class UserProto019034 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint fairyFactionScore;
        public uint humanFactionScore;
        public uint ghostFactionScore;

        public UserProto019034()
        {
            this.m_field_size = 3L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.fairyFactionScore = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.humanFactionScore = 0;
            field = this.m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.ghostFactionScore = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019034>("UserProto019034", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Each faction score keeps its own slot. Reordering these lines is harmless, but
            // changing an index would send a score under another faction.
            this.m_field_list[0].uint32_value = this.fairyFactionScore;
            this.m_field_list[1].uint32_value = this.humanFactionScore;
            this.m_field_list[2].uint32_value = this.ghostFactionScore;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.fairyFactionScore = field.uint32_value;
            field = this.m_field_list[1];
            this.humanFactionScore = field.uint32_value;
            field = this.m_field_list[2];
            this.ghostFactionScore = field.uint32_value;
        }
    }

    /// <summary>
    /// personalScore in slot 0 and personalRank in slot 1, both uint32.
    /// </summary>
    public class UserProto019036 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint personalScore;
        public uint personalRank;

        public UserProto019036()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.personalScore = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.personalRank = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019036>("UserProto019036", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.personalScore;
            this.m_field_list[1].uint32_value = this.personalRank;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset clears both values before the read, so a reused instance never shows the last
            // player's score.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.personalScore = field.uint32_value;
            field = this.m_field_list[1];
            this.personalRank = field.uint32_value;
        }
    }

    /// <summary>
    /// No fields. The class differs from the other empty messages only in the name passed when
    /// recycling.
    /// </summary>
    public class UserProto019038 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019038()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019038>("UserProto019038", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Single uint32 slot carrying totalKilledCount.
    /// </summary>
    public class UserProto019040 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint totalKilledCount;

        public UserProto019040()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.totalKilledCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019040>("UserProto019040", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The count is copied as an unsigned 32-bit value. A running total larger than
            // uint.MaxValue cannot be stored here.
            this.m_field_list[0].uint32_value = this.totalKilledCount;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.totalKilledCount = field.uint32_value;
        }
    }

    /// <summary>
    /// No fields. Instances are still pooled through Dispose like the rest.
    /// </summary>
    public class UserProto019041 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019041()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019041>("UserProto019041", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
        }
    }

    /// <summary>
    /// enterPlayerCount in slot 0 and raceStartTime in slot 1, both plain uint32.
    /// </summary>
    public class UserProto019042 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint enterPlayerCount;
        public uint raceStartTime;

        public UserProto019042()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.enterPlayerCount = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            // raceStartTime is zeroed like every other value. This class applies no unit or epoch
            // to it.
            this.raceStartTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019042>("UserProto019042", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.enterPlayerCount;
            this.m_field_list[1].uint32_value = this.raceStartTime;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.enterPlayerCount = field.uint32_value;
            field = this.m_field_list[1];
            this.raceStartTime = field.uint32_value;
        }
    }

    /// <summary>
    /// curProgressIndex in slot 0 and curRank in slot 1, both uint32.
    /// </summary>
    public class UserProto019044 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curProgressIndex;
        public uint curRank;

        public UserProto019044()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curProgressIndex = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curRank = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019044>("UserProto019044", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.curProgressIndex;
            this.m_field_list[1].uint32_value = this.curRank;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // Both values come from their slots after reset, so a message whose slots stay at the
            // reset state reports progress 0 and rank 0.
            this.curProgressIndex = field.uint32_value;
            field = this.m_field_list[1];
            this.curRank = field.uint32_value;
        }
    }

    /// <summary>
    /// No fields.
    /// </summary>
    public class UserProto019045 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019045()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019045>("UserProto019045", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Single uint32 slot carrying curWindSoulValue.
    /// </summary>
    public class UserProto019046 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curWindSoulValue;

        public UserProto019046()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curWindSoulValue = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019046>("UserProto019046", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The value is copied just before writing. Serialize always sends the field's current
            // value.
            this.m_field_list[0].uint32_value = this.curWindSoulValue;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.curWindSoulValue = field.uint32_value;
        }
    }

    /// <summary>
    /// Seven mixed slots whose index order differs from declaration order: three uint32 values in
    /// slots 0 to 2, three strings in slots 3 to 5, and the uint64 totalGotExpValue in slot 6.
    /// </summary>
    public class UserProto019048 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint historyBestTime;
        public string championPlayerName = string.Empty;
        public uint finalUsedTime;
        public string secondPlayerName = string.Empty;
        public uint playerFinalRank;
        public string thirdPlayerName = string.Empty;
        public ulong totalGotExpValue;

        public UserProto019048()
        {
            // Seven slots match the highest index, m_field_list[6], used in reset, Serialize and
            // Deserialize.
            this.m_field_size = 7L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            // Each slot gets its type code and an empty value in index order. Adding a field means
            // raising m_field_size and giving it a new index in all three methods.
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.historyBestTime = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.finalUsedTime = 0;
            field = this.m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.playerFinalRank = 0;
            field = this.m_field_list[3];
            field.field_type = 7L;
            field.string_value = string.Empty;
            // String slots use code 7 and are reset to the empty string, like playerName in
            // tagPvpClimbTowerSinglePlayerData.
            this.championPlayerName = string.Empty;
            field = this.m_field_list[4];
            field.field_type = 7L;
            field.string_value = string.Empty;
            this.secondPlayerName = string.Empty;
            field = this.m_field_list[5];
            field.field_type = 7L;
            field.string_value = string.Empty;
            this.thirdPlayerName = string.Empty;
            field = this.m_field_list[6];
            field.field_type = 4L;
            field.uint64_value = 0L;
            this.totalGotExpValue = 0L;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019048>("UserProto019048", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Assignment follows slot index, not declaration order. historyBestTime, finalUsedTime
            // and playerFinalRank take slots 0 to 2 before the three names, although the fields
            // are declared interleaved.
            this.m_field_list[0].uint32_value = this.historyBestTime;
            this.m_field_list[1].uint32_value = this.finalUsedTime;
            this.m_field_list[2].uint32_value = this.playerFinalRank;
            this.m_field_list[3].string_value = this.championPlayerName;
            this.m_field_list[4].string_value = this.secondPlayerName;
            this.m_field_list[5].string_value = this.thirdPlayerName;
            // totalGotExpValue is the only 64-bit value here, so it goes through uint64_value
            // rather than uint32_value.
            this.m_field_list[6].uint64_value = this.totalGotExpValue;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.historyBestTime = field.uint32_value;
            field = this.m_field_list[1];
            this.finalUsedTime = field.uint32_value;
            field = this.m_field_list[2];
            this.playerFinalRank = field.uint32_value;
            field = this.m_field_list[3];
            // The three names come back from slots 3 to 5 in the same champion, second, third
            // order Serialize uses.
            this.championPlayerName = field.string_value;
            field = this.m_field_list[4];
            this.secondPlayerName = field.string_value;
            field = this.m_field_list[5];
            this.thirdPlayerName = field.string_value;
            field = this.m_field_list[6];
            // Reads the uint64 slot. Reading uint32_value here would lose the upper bits.
            this.totalGotExpValue = field.uint64_value;
        }
    }

    /// <summary>
    /// No fields. This is the last of the empty messages, with the same layout as UserProto019007.
    /// </summary>
    public class UserProto019049 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto019049()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019049>("UserProto019049", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // As in the other empty messages, reset does nothing and unserialize_stream runs over
            // no slots.
            this.reset();
            this.unserialize_stream(stream);
        }
    }
}
