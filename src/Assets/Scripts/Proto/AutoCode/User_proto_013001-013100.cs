/*
 * Defines pooled message classes that pass their public fields through an indexed list of
 * ProtoField slots held by the ProtoMessage base. Each constructor sets m_field_size, calls
 * init_fields, then reset, which stamps each slot with a type code and zeroes both the slot and
 * its mirror field. Serialize copies the public fields into the slots before calling
 * serialize_stream. Deserialize runs reset, then unserialize_stream, then copies the slots back
 * out, so fields and slots agree only around those calls. List slots carry nested message objects,
 * and Dispose hands an instance to ProtoFactory.recycle_instance for reuse.
 */
using UnityEngine;
namespace Proto
{
    /// <summary>
    /// Message with no fields: m_field_size is 0, so reset, Serialize and Deserialize touch no
    /// slots and only delegate to the base stream methods.
    /// </summary>
    public class UserProto013047 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013047()
        {
            // m_field_size is assigned before init_fields runs, and reset comes last. In the
            // classes with fields, reset indexes m_field_list straight away, so every constructor
            // here keeps this same order.
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            // Dispose clears nothing itself. It passes this instance to
            // ProtoFactory.recycle_instance together with a name string, and in every class here
            // that string equals the class named in the type argument.
            ProtoFactory.Instance().recycle_instance<UserProto013047>("UserProto013047", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before unserialize_stream so a reused instance starts from cleared slots;
            // with no slots in this class the call changes nothing.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Carries a list of tagSingleQuotaData messages in slot 0 and no other slots.
    /// </summary>
    public class UserProto013048 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// The list object is created once with the instance. reset only empties it and never
        /// replaces it, so a reference to quotas stays the same list across reuse.
        /// </summary>
        public System.Collections.Generic.List<tagSingleQuotaData> quotas = new System.Collections.Generic.List<tagSingleQuotaData>();
        public UserProto013048()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Type code 108 is paired with field_type_name in every list slot in this file, and
            // the name string equals the list's element class. Changing the element type of quotas
            // means changing this string with it.
            field.field_type = 108;
            field.field_type_name = "tagSingleQuotaData";
            // Each held item is Disposed before the list is cleared, which hands it to
            // ProtoFactory. Code that kept a reference to an item from an earlier message would
            // then hold an object already given back to the factory.
            if (quotas != null && quotas.Count > 0)
            {
                for (int li = 0; li < quotas.Count; ++li)
                {
                    quotas[li].Dispose();
                }
                quotas.Clear();
            }
            // On the first reset the slot is pointed at quotas itself. Deserialize sets the slot
            // to null, so the next reset attaches quotas again. If the slot still holds some list,
            // that list is emptied in place instead.
            if (field.object_value == null)
            {
                field.object_value = quotas;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013048>("UserProto013048", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is pointed at quotas again on each Serialize, so the items written are
            // whatever quotas holds at call time, even if the slot was detached by Deserialize.
            m_field_list[0].object_value = quotas;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            // The slot's object_value is read as a non-generic IList and then set to null. This
            // detaches the incoming list from the slot, so the next reset attaches quotas instead
            // of clearing that list.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            // If the slot held no IList the copy is skipped and quotas stays empty from reset.
            // Each element is cast with as, so an element of another type is added as null rather
            // than throwing; an incoming list of 3 items gives quotas.Count of 3.
            if (list != null)
            {
                for (int li = 0; li < list.Count; ++li)
                {
                    quotas.Add(list[li] as tagSingleQuotaData);
                }
                // The incoming list is emptied after the copy. The items are now held only through
                // quotas, and they are the ones the next reset will Dispose.
                list.Clear();
            }
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Two uint32 slots: shopID at index 0 and count at index 1. reset, Serialize and Deserialize
    /// must all use the same index for each field.
    /// </summary>
    public class UserProto013049 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint shopID = 0;
        public uint count = 0;
        public UserProto013049()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Type code 3 is paired with uint32_value in every slot in this file. The slot and its
            // mirror field are both zeroed, so Serialize on a fresh instance writes 0 and 0.
            field.field_type = 3;
            field.uint32_value = 0;
            shopID = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            count = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013049>("UserProto013049", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Serialize reads the public fields at call time, so callers set shopID and count
            // directly. The slots are updated only by this copy, not when the fields are assigned.
            m_field_list[0].uint32_value = shopID;
            m_field_list[1].uint32_value = count;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Any slot that unserialize_stream leaves unwritten keeps the 0 set by reset. A stream
            // that fills only slot 0 gives count 0, not a value left from an earlier use of a
            // reused instance.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            shopID = field.uint32_value;
            field = m_field_list[1];
            count = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Same layout as UserProto013049, with shopID in slot 0 and count in slot 1, both uint32. The
    /// two classes differ only by type and by the name string passed to recycle_instance.
    /// </summary>
    public class UserProto013050 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint shopID = 0;
        public uint count = 0;
        public UserProto013050()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            shopID = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            count = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013050>("UserProto013050", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = shopID;
            m_field_list[1].uint32_value = count;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset comes first so both fields start from 0; the values read afterwards are those
            // unserialize_stream left in slots 0 and 1.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            shopID = field.uint32_value;
            field = m_field_list[1];
            count = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// applyerGuid sits in slot 0 as a 64-bit value and applyResult in slot 1 as a uint32.
    /// </summary>
    public class UserProto013051 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong applyerGuid = 0;
        public uint applyResult = 0;
        public UserProto013051()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Type code 4 is paired with uint64_value in every slot in this file. The accessor
            // used in Serialize and Deserialize for this slot must match the code set here.
            field.field_type = 4;
            field.uint64_value = 0;
            applyerGuid = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            applyResult = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013051>("UserProto013051", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = applyerGuid;
            m_field_list[1].uint32_value = applyResult;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Reading uint64_value into a ulong keeps the full 64-bit range; slot 1 is read
            // through uint32_value to match its code 3.
            applyerGuid = field.uint64_value;
            field = m_field_list[1];
            applyResult = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Message with no fields; each method only delegates to the base stream calls, and reset has
    /// nothing to clear.
    /// </summary>
    public class UserProto013053 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013053()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013053>("UserProto013053", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Element type for the list in UserProto013054. It has its own two slots, and its instances
    /// are Disposed by UserProto013054.reset when that list is cleared.
    /// </summary>
    public class tagGuildMemberDailyOfferData : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong memberGuid = 0;
        public uint dailyOfferValue = 0;
        public tagGuildMemberDailyOfferData()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            // memberGuid takes slot 0 with code 4 and dailyOfferValue slot 1 with code 3. This
            // matches the index order used in Serialize and Deserialize below.
            ProtoField field = m_field_list[0];
            field.field_type = 4;
            field.uint64_value = 0;
            memberGuid = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            dailyOfferValue = 0;
        }

        public void Dispose()
        {
            // The name string here equals the field_type_name set on UserProto013054's list slot.
            ProtoFactory.Instance().recycle_instance<tagGuildMemberDailyOfferData>("tagGuildMemberDailyOfferData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = memberGuid;
            m_field_list[1].uint32_value = dailyOfferValue;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            memberGuid = field.uint64_value;
            field = m_field_list[1];
            dailyOfferValue = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Mixes a list slot at index 0 with a uint32 slot at index 1, so reset and Deserialize each
    /// handle both kinds in turn.
    /// </summary>
    public class UserProto013054 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created once with the instance and only emptied by reset. Its items are Disposed there
        /// before the clear.
        /// </summary>
        public System.Collections.Generic.List<tagGuildMemberDailyOfferData> dailyDataList = new System.Collections.Generic.List<tagGuildMemberDailyOfferData>();
        public uint selfTotalOffer = 0;
        public UserProto013054()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "tagGuildMemberDailyOfferData";
            // Items are Disposed one by one and only then cleared; clearing first would drop them
            // without handing them back to ProtoFactory.
            if (dailyDataList != null && dailyDataList.Count > 0)
            {
                for (int li = 0; li < dailyDataList.Count; ++li)
                {
                    dailyDataList[li].Dispose();
                }
                dailyDataList.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = dailyDataList;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            // Slot 1 is reset on its own after the list slot, so selfTotalOffer becomes 0 whether
            // or not the list held items.
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            selfTotalOffer = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013054>("UserProto013054", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The list slot is pointed at dailyDataList again before writing, in case Deserialize
            // detached it. selfTotalOffer is copied into slot 1.
            m_field_list[0].object_value = dailyDataList;
            m_field_list[1].uint32_value = selfTotalOffer;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            list = field.object_value as System.Collections.IList;
            // The slot is set to null right after it is read, so the incoming list is no longer
            // held there. The next reset then attaches dailyDataList instead of clearing this
            // list.
            field.object_value = null;
            if (list != null)
            {
                for (int li = 0; li < list.Count; ++li)
                {
                    // An element that is not a tagGuildMemberDailyOfferData becomes null through
                    // the as cast. Two incoming entries give two list entries, either objects or
                    // nulls.
                    dailyDataList.Add(list[li] as tagGuildMemberDailyOfferData);
                }
                list.Clear();
            }
            // Slot 1 is read after the list copy. The two steps are independent, and their order
            // here follows the slot index.
            field = m_field_list[1];
            selfTotalOffer = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Three slots: guildGuid as uint64 at 0, guildName as string at 1, rank as uint32 at 2.
    /// </summary>
    public class UserProto013056 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong guildGuid = 0;
        public string guildName = string.Empty;
        public uint rank = 0;
        public UserProto013056()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 4;
            field.uint64_value = 0;
            guildGuid = 0;
            field = m_field_list[1];
            // Type code 7 is paired with string_value in every slot in this file. Slot and field
            // both start as string.Empty rather than null.
            field.field_type = 7;
            field.string_value = string.Empty;
            guildName = string.Empty;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            rank = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013056>("UserProto013056", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = guildGuid;
            // guildName is copied unchecked; a null assigned by a caller goes into the slot as
            // null.
            m_field_list[1].string_value = guildName;
            m_field_list[2].uint32_value = rank;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            guildGuid = field.uint64_value;
            field = m_field_list[1];
            // guildName takes whatever string_value holds after unserialize_stream. If that slot
            // was not written, it stays the string.Empty set by reset.
            guildName = field.string_value;
            field = m_field_list[2];
            rank = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Element type for the list in UserProto013058: one uint32 slot followed by three string
    /// slots.
    /// </summary>
    public class tagSingleGuildFightInfo : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint grade = 0;
        public string guildName1 = string.Empty;
        public string guildName2 = string.Empty;
        public string winGuildName = string.Empty;
        public tagSingleGuildFightInfo()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Slot 0 is the only numeric slot; slots 1 to 3 are strings, each reset to
            // string.Empty together with its field.
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            grade = 0;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = string.Empty;
            guildName1 = string.Empty;
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = string.Empty;
            guildName2 = string.Empty;
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = string.Empty;
            winGuildName = string.Empty;
        }

        public void Dispose()
        {
            // This name string equals the field_type_name set on UserProto013058's list slot.
            ProtoFactory.Instance().recycle_instance<tagSingleGuildFightInfo>("tagSingleGuildFightInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = grade;
            m_field_list[1].string_value = guildName1;
            m_field_list[2].string_value = guildName2;
            // Slots are filled in index order 0 to 3 before serialize_stream runs; the same order
            // is used for reading in Deserialize.
            m_field_list[3].string_value = winGuildName;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            grade = field.uint32_value;
            field = m_field_list[1];
            guildName1 = field.string_value;
            field = m_field_list[2];
            guildName2 = field.string_value;
            field = m_field_list[3];
            winGuildName = field.string_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Message with no fields; reset, Serialize and Deserialize have no slots to copy.
    /// </summary>
    public class UserProto013057 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013057()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013057>("UserProto013057", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Carries a list of tagSingleGuildFightInfo in slot 0 and a bool in slot 1.
    /// </summary>
    public class UserProto013058 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public System.Collections.Generic.List<tagSingleGuildFightInfo> sectionInfos = new System.Collections.Generic.List<tagSingleGuildFightInfo>();
        public bool isPair = false;
        public UserProto013058()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "tagSingleGuildFightInfo";
            // Each tagSingleGuildFightInfo is Disposed before the clear, so nested instances go
            // back to ProtoFactory along with the reset.
            if (sectionInfos != null && sectionInfos.Count > 0)
            {
                for (int li = 0; li < sectionInfos.Count; ++li)
                {
                    sectionInfos[li].Dispose();
                }
                sectionInfos.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = sectionInfos;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[1];
            // Type code 10 is paired with int32_value and used for bool fields in this file. false
            // is stored as 0.
            field.field_type = 10;
            field.int32_value = 0;
            isPair = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013058>("UserProto013058", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = sectionInfos;
            // The bool is written as the integer 1 for true and 0 for false.
            m_field_list[1].int32_value = (isPair ? 1 : 0);
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            list = field.object_value as System.Collections.IList;
            // The slot is set to null right after it is read. The next reset then attaches
            // sectionInfos instead of clearing the list produced by unserialize_stream.
            field.object_value = null;
            if (list != null)
            {
                for (int li = 0; li < list.Count; ++li)
                {
                    sectionInfos.Add(list[li] as tagSingleGuildFightInfo);
                }
                list.Clear();
            }
            field = m_field_list[1];
            // Any nonzero value reads as true, so 1, 2 or -1 all give isPair true; only 0 gives
            // false.
            isPair = field.int32_value == 0 ? false : true;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Message with no fields; every method only delegates to the base stream calls.
    /// </summary>
    public class UserProto013059 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013059()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013059>("UserProto013059", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Seven slots at indexes 0 to 6: guildGuid, guildName, leaderGuid, isAssign, victoryTimes,
    /// finalVictoryTimes, isGetSalary. A new field needs a higher m_field_size and the same index
    /// in all three methods.
    /// </summary>
    public class UserProto013060 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong guildGuid = 0;
        public string guildName = string.Empty;
        public ulong leaderGuid = 0;
        public bool isAssign = false;
        public uint victoryTimes = 0;
        public uint finalVictoryTimes = 0;
        public bool isGetSalary = false;
        public UserProto013060()
        {
            // m_field_size must cover the highest index used below. reset reaches m_field_list[6],
            // so the count is 7.
            m_field_size = 7;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 4;
            field.uint64_value = 0;
            guildGuid = 0;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = string.Empty;
            guildName = string.Empty;
            field = m_field_list[2];
            field.field_type = 4;
            field.uint64_value = 0;
            leaderGuid = 0;
            // isAssign and isGetSalary are bools stored under code 10 in int32 slots 3 and 6; the
            // other numeric fields use codes 3 and 4.
            field = m_field_list[3];
            field.field_type = 10;
            field.int32_value = 0;
            isAssign = false;
            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            victoryTimes = 0;
            field = m_field_list[5];
            field.field_type = 3;
            field.uint32_value = 0;
            finalVictoryTimes = 0;
            field = m_field_list[6];
            field.field_type = 10;
            field.int32_value = 0;
            isGetSalary = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013060>("UserProto013060", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = guildGuid;
            m_field_list[1].string_value = guildName;
            m_field_list[2].uint64_value = leaderGuid;
            // Both bools go out as 1 or 0; a true isAssign with a false isGetSalary writes 1 in
            // slot 3 and 0 in slot 6.
            m_field_list[3].int32_value = (isAssign ? 1 : 0);
            m_field_list[4].uint32_value = victoryTimes;
            m_field_list[5].uint32_value = finalVictoryTimes;
            m_field_list[6].int32_value = (isGetSalary ? 1 : 0);
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            guildGuid = field.uint64_value;
            field = m_field_list[1];
            guildName = field.string_value;
            field = m_field_list[2];
            leaderGuid = field.uint64_value;
            field = m_field_list[3];
            // Nonzero reads as true for both bools, so a slot value of 1 gives isAssign true and 0
            // gives false.
            isAssign = field.int32_value == 0 ? false : true;
            field = m_field_list[4];
            victoryTimes = field.uint32_value;
            field = m_field_list[5];
            finalVictoryTimes = field.uint32_value;
            field = m_field_list[6];
            isGetSalary = field.int32_value == 0 ? false : true;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Two slots: assignType as uint32 at 0 and memberGuid as uint64 at 1.
    /// </summary>
    public class UserProto013061 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint assignType = 0;
        public ulong memberGuid = 0;
        public UserProto013061()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Slot 0 uses code 3 and slot 1 code 4. Swapping the order of the fields would also
            // need the accessors in Serialize and Deserialize swapped.
            field.field_type = 3;
            field.uint32_value = 0;
            assignType = 0;
            field = m_field_list[1];
            field.field_type = 4;
            field.uint64_value = 0;
            memberGuid = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013061>("UserProto013061", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = assignType;
            m_field_list[1].uint64_value = memberGuid;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            assignType = field.uint32_value;
            field = m_field_list[1];
            memberGuid = field.uint64_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Same layout as UserProto013061, assignType at 0 and memberGuid at 1; only the type and the
    /// recycle_instance name string differ.
    /// </summary>
    public class UserProto013062 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint assignType = 0;
        public ulong memberGuid = 0;
        public UserProto013062()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            assignType = 0;
            field = m_field_list[1];
            field.field_type = 4;
            field.uint64_value = 0;
            memberGuid = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013062>("UserProto013062", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = assignType;
            m_field_list[1].uint64_value = memberGuid;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both fields are zeroed by reset first, so fields the stream does not fill read back
            // as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            assignType = field.uint32_value;
            field = m_field_list[1];
            memberGuid = field.uint64_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Four slots: isWin as a bool in slot 0, promptType and promptValue as uint32 in 1 and 2,
    /// promptStringValue as a string in 3.
    /// </summary>
    public class UserProto013064 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public bool isWin = false;
        public uint promptType = 0;
        public uint promptValue = 0;
        public string promptStringValue = string.Empty;
        public UserProto013064()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // The bool slot uses code 10 and int32_value like the other bools in this file,
            // starting at 0 for false.
            field.field_type = 10;
            field.int32_value = 0;
            isWin = false;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            promptType = 0;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            promptValue = 0;
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = string.Empty;
            promptStringValue = string.Empty;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013064>("UserProto013064", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // isWin goes out as 1 or 0. The three other fields are copied unchanged, and a null
            // promptStringValue would go into slot 3 as null.
            m_field_list[0].int32_value = (isWin ? 1 : 0);
            m_field_list[1].uint32_value = promptType;
            m_field_list[2].uint32_value = promptValue;
            m_field_list[3].string_value = promptStringValue;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // A nonzero slot 0 gives isWin true; the other three fields are read from the same
            // indexes that Serialize wrote.
            isWin = field.int32_value == 0 ? false : true;
            field = m_field_list[1];
            promptType = field.uint32_value;
            field = m_field_list[2];
            promptValue = field.uint32_value;
            field = m_field_list[3];
            promptStringValue = field.string_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Message with no fields; each method only delegates to the base stream calls.
    /// </summary>
    public class UserProto013065 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013065()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013065>("UserProto013065", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// A single uint32 slot holding result.
    /// </summary>
    public class UserProto013066 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint result = 0;
        public UserProto013066()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            result = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013066>("UserProto013066", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = result;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset sets result to 0 first, so if unserialize_stream does not write slot 0, result
            // reads back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            result = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Message with no fields; reset clears nothing and both stream methods just delegate.
    /// </summary>
    public class UserProto013067 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013067()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013067>("UserProto013067", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Six uint32 slots in the order noticeType, summonTimes, animalFood, challengeTimes, bossStat,
    /// openTime, all using code 3.
    /// </summary>
    public class UserProto013068 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint noticeType = 0;
        public uint summonTimes = 0;
        public uint animalFood = 0;
        public uint challengeTimes = 0;
        public uint bossStat = 0;
        public uint openTime = 0;
        public UserProto013068()
        {
            m_field_size = 6;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Every slot here is a uint32, so reset sets code 3 and zeroes each slot together with
            // its mirror field.
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            noticeType = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            summonTimes = 0;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            animalFood = 0;
            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            challengeTimes = 0;
            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            bossStat = 0;
            field = m_field_list[5];
            field.field_type = 3;
            field.uint32_value = 0;
            openTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013068>("UserProto013068", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The six fields are copied to slots 0 to 5 in declaration order. Deserialize reads
            // them back from the same indexes.
            m_field_list[0].uint32_value = noticeType;
            m_field_list[1].uint32_value = summonTimes;
            m_field_list[2].uint32_value = animalFood;
            m_field_list[3].uint32_value = challengeTimes;
            m_field_list[4].uint32_value = bossStat;
            m_field_list[5].uint32_value = openTime;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            noticeType = field.uint32_value;
            field = m_field_list[1];
            summonTimes = field.uint32_value;
            field = m_field_list[2];
            animalFood = field.uint32_value;
            field = m_field_list[3];
            challengeTimes = field.uint32_value;
            field = m_field_list[4];
            bossStat = field.uint32_value;
            field = m_field_list[5];
            openTime = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Message with no fields; every method only delegates to the base stream calls.
    /// </summary>
    public class UserProto013069 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013069()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013069>("UserProto013069", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Two uint32 slots: itemCount at 0 and curAnimalFood at 1.
    /// </summary>
    public class UserProto013070 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint itemCount = 0;
        public uint curAnimalFood = 0;
        public UserProto013070()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            itemCount = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            curAnimalFood = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013070>("UserProto013070", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = itemCount;
            m_field_list[1].uint32_value = curAnimalFood;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both fields are zeroed by reset first; each then takes what unserialize_stream left
            // in its slot.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            itemCount = field.uint32_value;
            field = m_field_list[1];
            curAnimalFood = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Message with no fields; reset has nothing to clear.
    /// </summary>
    public class UserProto013071 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013071()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013071>("UserProto013071", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Five uint32 slots with the same names as UserProto013068 minus noticeType, so every index is
    /// one lower here. summonTimes is slot 0 here but slot 1 there, and values cannot be copied
    /// between the two slot by slot.
    /// </summary>
    public class UserProto013072 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint summonTimes = 0;
        public uint animalFood = 0;
        public uint challengeTimes = 0;
        public uint bossStat = 0;
        public uint openTime = 0;
        public UserProto013072()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            summonTimes = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            animalFood = 0;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            challengeTimes = 0;
            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            bossStat = 0;
            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            openTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013072>("UserProto013072", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slots 0 to 4 are filled in the order summonTimes, animalFood, challengeTimes,
            // bossStat, openTime, matching reset.
            m_field_list[0].uint32_value = summonTimes;
            m_field_list[1].uint32_value = animalFood;
            m_field_list[2].uint32_value = challengeTimes;
            m_field_list[3].uint32_value = bossStat;
            m_field_list[4].uint32_value = openTime;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            summonTimes = field.uint32_value;
            field = m_field_list[1];
            animalFood = field.uint32_value;
            field = m_field_list[2];
            challengeTimes = field.uint32_value;
            field = m_field_list[3];
            bossStat = field.uint32_value;
            field = m_field_list[4];
            openTime = field.uint32_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Message with no fields; each method only delegates to the base stream calls.
    /// </summary>
    public class UserProto013073 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013073()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013073>("UserProto013073", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// A single slot holding bossHp as a 64-bit value.
    /// </summary>
    public class UserProto013074 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ulong bossHp = 0;
        public UserProto013074()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Code 4 pairs with uint64_value, so bossHp keeps its full ulong range in both
            // directions.
            field.field_type = 4;
            field.uint64_value = 0;
            bossHp = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013074>("UserProto013074", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = bossHp;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            bossHp = field.uint64_value;
        }
    }
}

namespace Proto
{
    /// <summary>
    /// Message with no fields; reset, Serialize and Deserialize have no slots to copy.
    /// </summary>
    public class UserProto013075 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto013075()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013075>("UserProto013075", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }
    }
}
