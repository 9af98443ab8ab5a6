/*
 * Defines pooled message classes that convert between public fields and the indexed ProtoField
 * slots in m_field_list, which they inherit from ProtoMessage. Each constructor sets the slot
 * count, calls init_fields, then calls reset, which gives each slot its type code and zeroes both
 * the slot and its matching field. Serialize copies the fields into the slots and then calls
 * serialize_stream. Deserialize calls reset and unserialize_stream, then copies slot values back
 * into the fields and takes ownership of any nested objects or list items the read produced.
 * Nested records, such as per-day bonus data, discount item data and recharge leaderboard rows,
 * travel as list items inside the numbered messages, and every class hands itself back to
 * ProtoFactory through Dispose.
 */
using System.Collections.Generic;
using System;

namespace Proto
{
    /// <summary>
    /// Holds a day index and a list of tagSingleBonusItemData records. It is the list item type of
    /// UserProto025096.bonusData, and its layout is slot 0 for the day index and slot 1 for the
    /// list.
    /// </summary>
    public class tagOneDayBonusItemData : ProtoMessage, IDisposable,IObjectInPool
    {
        /// <summary>
        /// Mirrors slot 0. Only Serialize copies it into the slot and only Deserialize copies it
        /// back out, so a value written straight into the slot is overwritten on the next
        /// Serialize.
        /// </summary>
        public uint dayIndex = 0;
        /// <summary>
        /// This list owns its items: reset calls Dispose on each one before clearing. Anything
        /// added here is therefore released the next time this message is reset or deserialized.
        /// </summary>
        public List<tagSingleBonusItemData> itemData = new List<tagSingleBonusItemData> ();

        /// <summary>
        /// The slot count of 2 must cover the highest index that reset and the serializers touch,
        /// which is slot 1. Adding a field means raising this number and extending reset, Serialize
        /// and Deserialize together.
        /// </summary>
        public tagOneDayBonusItemData()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Sets the type code and a zero value on the slot and zeroes the public field
            // alongside it. This keeps the two copies in step before any read or write.
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            dayIndex = 0;
            pf = m_field_list[1];
            pf.field_type = 108;
            pf.field_type_name = "tagSingleBonusItemData";
            // Each old item is handed back to the factory pool before the list is cleared. A
            // reference kept from an earlier read may therefore point at a recycled object. The
            // null check covers the public list having been set to null from outside.
            if (null != itemData && itemData.Count > 0)
            {
	            for (int i = 0; i < itemData.Count; ++i)
	            {
	                itemData[i].Dispose();  
	            }
	            itemData.Clear();
            }
            // On a fresh object, or after Deserialize has nulled the slot, the slot is bound to
            // itemData itself, so the list is shared by reference. If the slot already holds a
            // list, that list is only cleared, and its items are not disposed.
            if(null == pf.object_value)
            {
                pf.object_value = itemData;
            }
            else
            {
                (pf.object_value as System.Collections.IList).Clear();
            }
        }
        
        public void Dispose()
        {
            // Passes this instance to ProtoFactory.recycle_instance, keyed by a string equal to
            // the class name. Every class in this file follows the same keying.
            ProtoFactory.Instance().recycle_instance<tagOneDayBonusItemData>("tagOneDayBonusItemData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Fields are pushed into the slots immediately before writing, so the public fields
            // are what gets sent. The list goes in by reference, so nothing is copied.
            m_field_list[0].uint32_value = dayIndex;
            m_field_list[1].object_value = itemData;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so that items and values left from an earlier read are released and
            // zeroed before unserialize_stream fills the slots.
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            System.Collections.IList list = null;
            pf = m_field_list[0];
            dayIndex = pf.uint32_value;
            pf = m_field_list[1];
            // The slot is detached by setting it to null, and its items are moved one by one into
            // itemData, which now owns them. The read list is then emptied. For example, a read
            // list of 3 entries ends with itemData.Count equal to 3 and the read list's Count
            // equal to 0. An entry of another type becomes null through the as cast.
            list = pf.object_value as System.Collections.IList;
            pf.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    itemData.Add(list[i] as tagSingleBonusItemData);
                }
                list.Clear();
            }
            return;
        }
    }
    
    /// <summary>
    /// A message with no fields. reset is empty, and Serialize and Deserialize only call the base
    /// stream methods, so the class carries no values of its own.
    /// </summary>
    public class UserProto025095 : ProtoMessage, IDisposable,IObjectInPool
    {

        public UserProto025095()
        {
            // With zero slots, neither reset nor the serializers may index m_field_list.
            m_field_size = 0;
            init_fields();
            reset();
        }
        
        public void reset()
        {
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025095>("UserProto025095", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            return;
        }
    }
    
    /// <summary>
    /// Carries an activity start time in slot 0, a duration in days in slot 1, and a list of
    /// per-day bonus records in slot 2.
    /// </summary>
    public class UserProto025096 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint activityStartTime = 0;
        public uint durationDays = 0;
        public List<tagOneDayBonusItemData> bonusData = new List<tagOneDayBonusItemData> ();

        public UserProto025096()
        {
            // Three slots are needed because the list sits at index 2.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            activityStartTime = 0;
            pf = m_field_list[1];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            durationDays = 0;
            pf = m_field_list[2];
            pf.field_type = 108;
            pf.field_type_name = "tagOneDayBonusItemData";
            // Each day record goes back to the pool through its own Dispose. That Dispose only
            // calls recycle_instance, so a record's inner itemData is released only when that
            // record's reset runs.
            if (null != bonusData && bonusData.Count > 0)
            {
	            for (int i = 0; i < bonusData.Count; ++i)
	            {
	                bonusData[i].Dispose();  
	            }
	            bonusData.Clear();
            }
            // Same binding rule as in tagOneDayBonusItemData: a null slot is pointed at bonusData,
            // and an occupied slot is cleared without disposing its items.
            if(null == pf.object_value)
            {
                pf.object_value = bonusData;
            }
            else
            {
                (pf.object_value as System.Collections.IList).Clear();
            }
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025096>("UserProto025096", this);
        }

        /// <summary>
        /// Both uint fields and the list reference are copied into their slots before the stream
        /// write. The slot indices, not the order of these lines, decide the layout.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = activityStartTime;
            m_field_list[1].uint32_value = durationDays;
            m_field_list[2].object_value = bonusData;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first disposes the previous day records, so bonusData holds only records
            // from this read.
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            System.Collections.IList list = null;
            pf = m_field_list[0];
            activityStartTime = pf.uint32_value;
            pf = m_field_list[1];
            durationDays = pf.uint32_value;
            pf = m_field_list[2];
            // The day records the read produced are moved into bonusData and the slot is detached.
            // For example, a duration of 7 with 7 records read gives bonusData.Count equal to 7.
            // The code does not check that the count matches durationDays.
            list = pf.object_value as System.Collections.IList;
            pf.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    bonusData.Add(list[i] as tagOneDayBonusItemData);
                }
                list.Clear();
            }
            return;
        }
    }
    
    /// <summary>
    /// A field-less message like UserProto025095: it has no slots and nothing to reset.
    /// </summary>
    public class UserProto025097 : ProtoMessage, IDisposable,IObjectInPool
    {

        public UserProto025097()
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
            ProtoFactory.Instance().recycle_instance<UserProto025097>("UserProto025097", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            return;
        }
    }
    
    /// <summary>
    /// Wraps a single list of tagSingleLoginGetBonusStatus records in slot 0.
    /// </summary>
    public class UserProto025098 : ProtoMessage, IDisposable,IObjectInPool
    {
        public List<tagSingleLoginGetBonusStatus> data = new List<tagSingleLoginGetBonusStatus> ();

        public UserProto025098()
        {
            // One slot is enough because the list is the only field.
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 108;
            pf.field_type_name = "tagSingleLoginGetBonusStatus";
            // Old status records are released to the pool before the list is emptied, so
            // references kept from a previous read must not be used after this.
            if (null != data && data.Count > 0)
            {
	            for (int i = 0; i < data.Count; ++i)
	            {
	                data[i].Dispose();  
	            }
	            data.Clear();
            }
            // The slot is bound to data when empty, so Serialize and the slot share the same list
            // object.
            if(null == pf.object_value)
            {
                pf.object_value = data;
            }
            else
            {
                (pf.object_value as System.Collections.IList).Clear();
            }
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025098>("UserProto025098", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = data;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            System.Collections.IList list = null;
            pf = m_field_list[0];
            // Takes the read list out of the slot, moves its records into data and empties it,
            // leaving data as the sole owner. An empty read leaves data empty because reset has
            // already cleared it.
            list = pf.object_value as System.Collections.IList;
            pf.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    data.Add(list[i] as tagSingleLoginGetBonusStatus);
                }
                list.Clear();
            }
            return;
        }
    }
    
    /// <summary>
    /// A single uint loginTime in slot 0. reset zeroes it, and Deserialize overwrites it with the
    /// read value.
    /// </summary>
    public class UserProto025099 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint loginTime = 0;

        public UserProto025099()
        {
            // The count of 1 matches the single index used below.
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            loginTime = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025099>("UserProto025099", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = loginTime;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            loginTime = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// Two uint fields: loginTime in slot 0 and getBonusStatus in slot 1.
    /// </summary>
    public class UserProto025100 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint loginTime = 0;
        public uint getBonusStatus = 0;

        public UserProto025100()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Both slots get the same type code as their uint32 values, and each paired field is
            // zeroed with its slot.
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            loginTime = 0;
            pf = m_field_list[1];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            getBonusStatus = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025100>("UserProto025100", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = loginTime;
            m_field_list[1].uint32_value = getBonusStatus;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            // Values are copied out by slot index, so swapping the indices here without changing
            // Serialize would swap the two fields.
            ProtoField pf = null;
            pf = m_field_list[0];
            loginTime = pf.uint32_value;
            pf = m_field_list[1];
            getBonusStatus = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// Another empty message: zero slots and an empty reset.
    /// </summary>
    public class UserProto025101 : ProtoMessage, IDisposable,IObjectInPool
    {

        public UserProto025101()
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
            ProtoFactory.Instance().recycle_instance<UserProto025101>("UserProto025101", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            return;
        }
    }
    
    /// <summary>
    /// Holds the same start time and duration in slots 0 and 1 as UserProto025096, without the
    /// per-day list.
    /// </summary>
    public class UserProto025102 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint activityStartTime = 0;
        public uint durationDays = 0;

        public UserProto025102()
        {
            // Two slots, one for each uint field.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            activityStartTime = 0;
            pf = m_field_list[1];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            durationDays = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025102>("UserProto025102", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = activityStartTime;
            m_field_list[1].uint32_value = durationDays;

            serialize_stream(stream);
            return;
        }

        /// <summary>
        /// After reset both fields are 0, and both are then taken from their slots as read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            activityStartTime = pf.uint32_value;
            pf = m_field_list[1];
            durationDays = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// A single uint activityId in slot 0.
    /// </summary>
    public class UserProto025103 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint activityId = 0;

        public UserProto025103()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            activityId = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025103>("UserProto025103", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = activityId;

            serialize_stream(stream);
            return;
        }

        /// <summary>
        /// activityId is 0 after reset until it is copied from slot 0 after the read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            activityId = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// An activityId in slot 0 and a string in slot 1.
    /// </summary>
    public class UserProto025104 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint activityId = 0;
        public string dungeonConfigData = string.Empty;

        public UserProto025104()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            activityId = 0;
            pf = m_field_list[1];
            // The string slot and its field both default to string.Empty rather than null, so a
            // fresh message serializes an empty string.
            pf.field_type = 7; 
            pf.string_value = string.Empty; 
            dungeonConfigData = string.Empty;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025104>("UserProto025104", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = activityId;
            // The string is passed through unchanged. If dungeonConfigData is set to null by a
            // caller, that null reaches the slot.
            m_field_list[1].string_value = dungeonConfigData;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            activityId = pf.uint32_value;
            pf = m_field_list[1];
            // Takes whatever string the read left in slot 1, which reset had set to string.Empty
            // beforehand.
            dungeonConfigData = pf.string_value;
            return;
        }
    }
    
    /// <summary>
    /// A discount item record with a 64-bit item id in slot 0 and two uint counters in slots 1 and
    /// 2. It is the list item type of UserProto025106.data.
    /// </summary>
    public class tagSingleDiscountItemData : ProtoMessage, IDisposable,IObjectInPool
    {
        public ulong itemId = 0;
        public uint playerHadBuyNumber = 0;
        public uint serverHadSellNumber = 0;

        public tagSingleDiscountItemData()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            // Slot 0 uses the uint64 value in reset, Serialize and Deserialize alike. Switching
            // any one of them to uint32_value would break the round trip.
            pf.field_type = 4; 
            pf.uint64_value = 0;
            itemId = 0;
            pf = m_field_list[1];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            playerHadBuyNumber = 0;
            pf = m_field_list[2];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            serverHadSellNumber = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleDiscountItemData>("tagSingleDiscountItemData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The ulong id goes into uint64_value, and the two counters go into the uint32 slots.
            m_field_list[0].uint64_value = itemId;
            m_field_list[1].uint32_value = playerHadBuyNumber;
            m_field_list[2].uint32_value = serverHadSellNumber;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            itemId = pf.uint64_value;
            pf = m_field_list[1];
            playerHadBuyNumber = pf.uint32_value;
            pf = m_field_list[2];
            serverHadSellNumber = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// An empty message with zero slots.
    /// </summary>
    public class UserProto025105 : ProtoMessage, IDisposable,IObjectInPool
    {

        public UserProto025105()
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
            ProtoFactory.Instance().recycle_instance<UserProto025105>("UserProto025105", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            return;
        }
    }
    
    /// <summary>
    /// Same layout as UserProto025096, with start time and duration in slots 0 and 1, but slot 2
    /// holds discount item records.
    /// </summary>
    public class UserProto025106 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint activityStartTime = 0;
        public uint durationDays = 0;
        public List<tagSingleDiscountItemData> data = new List<tagSingleDiscountItemData> ();

        public UserProto025106()
        {
            // Three slots, because the discount list sits at index 2.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            activityStartTime = 0;
            pf = m_field_list[1];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            durationDays = 0;
            pf = m_field_list[2];
            pf.field_type = 108;
            pf.field_type_name = "tagSingleDiscountItemData";
            // Every previous discount record is disposed before the list is cleared, so only
            // records from the next read remain.
            if (null != data && data.Count > 0)
            {
	            for (int i = 0; i < data.Count; ++i)
	            {
	                data[i].Dispose();  
	            }
	            data.Clear();
            }
            // The slot is bound to data when empty and cleared without disposal when it already
            // holds a list.
            if(null == pf.object_value)
            {
                pf.object_value = data;
            }
            else
            {
                (pf.object_value as System.Collections.IList).Clear();
            }
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025106>("UserProto025106", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = activityStartTime;
            m_field_list[1].uint32_value = durationDays;
            m_field_list[2].object_value = data;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            System.Collections.IList list = null;
            pf = m_field_list[0];
            activityStartTime = pf.uint32_value;
            pf = m_field_list[1];
            durationDays = pf.uint32_value;
            pf = m_field_list[2];
            // The read records are moved into data and the slot is detached, so the next reset
            // disposes exactly these records. For example, 4 records read give data.Count equal to
            // 4.
            list = pf.object_value as System.Collections.IList;
            pf.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    data.Add(list[i] as tagSingleDiscountItemData);
                }
                list.Clear();
            }
            return;
        }
    }
    
    /// <summary>
    /// An itemId and a number, both uint, in slots 0 and 1. Here itemId is 32-bit, while
    /// tagSingleDiscountItemData.itemId is ulong, so copying between them needs an explicit cast.
    /// </summary>
    public class UserProto025107 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint itemId = 0;
        public uint number = 0;

        public UserProto025107()
        {
            // Two slots, matching the two uint fields.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            itemId = 0;
            pf = m_field_list[1];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            number = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025107>("UserProto025107", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = itemId;
            m_field_list[1].uint32_value = number;

            serialize_stream(stream);
            return;
        }

        /// <summary>
        /// Both fields are zeroed by reset, then copied from slots 0 and 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            itemId = pf.uint32_value;
            pf = m_field_list[1];
            number = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// An itemId and a per-player bought count, both uint, in slots 0 and 1.
    /// </summary>
    public class UserProto025108 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint itemId = 0;
        public uint playerHadBuyNumber = 0;

        public UserProto025108()
        {
            // The slot count must stay equal to the number of slots used here.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            itemId = 0;
            pf = m_field_list[1];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            playerHadBuyNumber = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025108>("UserProto025108", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = itemId;
            m_field_list[1].uint32_value = playerHadBuyNumber;

            serialize_stream(stream);
            return;
        }

        /// <summary>
        /// Order matters: reset, then the stream read, then copying out. Copying before the read
        /// would return the reset zeros.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            itemId = pf.uint32_value;
            pf = m_field_list[1];
            playerHadBuyNumber = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// An itemId and a server-wide sold count, both uint, in slots 0 and 1.
    /// </summary>
    public class UserProto025110 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint itemId = 0;
        public uint serverHadSellNumber = 0;

        public UserProto025110()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            itemId = 0;
            pf = m_field_list[1];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            serverHadSellNumber = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025110>("UserProto025110", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = itemId;
            m_field_list[1].uint32_value = serverHadSellNumber;

            serialize_stream(stream);
            return;
        }

        /// <summary>
        /// Fields mirror the slots after the read. A missing slot value leaves the 0 that reset put
        /// there.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            itemId = pf.uint32_value;
            pf = m_field_list[1];
            serverHadSellNumber = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// One recharge leaderboard row: a 64-bit id, a name string, a total count and a time. It is
    /// the list item type of UserProto025114.rankList.
    /// </summary>
    public class tagRechargedLeaderBoardSinglePlayerData : ProtoMessage, IDisposable,IObjectInPool
    {
        public ulong plrGuid = 0;
        public string playerName = string.Empty;
        public uint totalRechargedCount = 0;
        public uint lastRechargedTime = 0;

        public tagRechargedLeaderBoardSinglePlayerData()
        {
            // Four slots, indexed 0 to 3, in the order the fields are declared.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            // The id uses the uint64 slot, the name uses a string slot defaulting to string.Empty,
            // and the two counters use uint32 slots.
            ProtoField pf = m_field_list[0];
            pf.field_type = 4; 
            pf.uint64_value = 0;
            plrGuid = 0;
            pf = m_field_list[1];
            pf.field_type = 7; 
            pf.string_value = string.Empty; 
            playerName = string.Empty;
            pf = m_field_list[2];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            totalRechargedCount = 0;
            pf = m_field_list[3];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            lastRechargedTime = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagRechargedLeaderBoardSinglePlayerData>("tagRechargedLeaderBoardSinglePlayerData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = plrGuid;
            m_field_list[1].string_value = playerName;
            m_field_list[2].uint32_value = totalRechargedCount;
            m_field_list[3].uint32_value = lastRechargedTime;

            serialize_stream(stream);
            return;
        }

        /// <summary>
        /// Each field is copied back from the same index Serialize wrote it to, so the row
        /// round-trips unchanged.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            plrGuid = pf.uint64_value;
            pf = m_field_list[1];
            playerName = pf.string_value;
            pf = m_field_list[2];
            totalRechargedCount = pf.uint32_value;
            pf = m_field_list[3];
            lastRechargedTime = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// An empty message with zero slots.
    /// </summary>
    public class UserProto025111 : ProtoMessage, IDisposable,IObjectInPool
    {

        public UserProto025111()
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
            ProtoFactory.Instance().recycle_instance<UserProto025111>("UserProto025111", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            return;
        }
    }
    
    /// <summary>
    /// Carries one nested tagSingleActivityFunctionBaseInfo object in slot 0 instead of a list.
    /// </summary>
    public class UserProto025112 : ProtoMessage, IDisposable,IObjectInPool
    {
        /// <summary>
        /// The initializer takes an instance from the factory by name. The as cast yields null if
        /// the factory returns another type, and reset then creates one.
        /// </summary>
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;

        public UserProto025112()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            // This slot's type code differs from the list slots' code, and it stores a single
            // nested object in object_value.
            ProtoField pf = m_field_list[0];
            pf.field_type = 8;
            pf.field_type_name ="tagSingleActivityFunctionBaseInfo";
            // An existing baseInfo is reset in place and reused. Only a null one is replaced with
            // a new factory instance, so the slot always ends up pointing at baseInfo.
            if (null != baseInfo)
            {
                baseInfo.reset();
            }
            else
            {
                baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
            }

            pf.object_value = baseInfo;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025112>("UserProto025112", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The nested object is written through the slot by reference, and its own fields go
            // out through its own Serialize.
            m_field_list[0].object_value = baseInfo;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            // After the read, the previous baseInfo is released to the pool and replaced by the
            // object now in the slot. The slot is then nulled, so only this message holds it. If
            // the slot holds no object of that type, baseInfo becomes null until the next reset
            // creates one.
            if (null != baseInfo)
            {
                baseInfo.Dispose();
            }
            baseInfo = pf.object_value as tagSingleActivityFunctionBaseInfo;
            pf.object_value = null;
            return;
        }
    }
    
    /// <summary>
    /// An empty message with zero slots.
    /// </summary>
    public class UserProto025113 : ProtoMessage, IDisposable,IObjectInPool
    {

        public UserProto025113()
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
            ProtoFactory.Instance().recycle_instance<UserProto025113>("UserProto025113", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            return;
        }
    }
    
    /// <summary>
    /// A list of recharge leaderboard rows in slot 0 and the player's own recharge count in slot 1.
    /// The slot order is the reverse of the field declaration order.
    /// </summary>
    public class UserProto025114 : ProtoMessage, IDisposable,IObjectInPool
    {
        public uint selfPlayerRechargedCount = 0;
        public List<tagRechargedLeaderBoardSinglePlayerData> rankList = new List<tagRechargedLeaderBoardSinglePlayerData> ();

        public UserProto025114()
        {
            // Two slots: the list at index 0 and the count at index 1.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 108;
            pf.field_type_name = "tagRechargedLeaderBoardSinglePlayerData";
            // The old rows are disposed back to the pool and the list is emptied before new rows
            // are read.
            if (null != rankList && rankList.Count > 0)
            {
	            for (int i = 0; i < rankList.Count; ++i)
	            {
	                rankList[i].Dispose();  
	            }
	            rankList.Clear();
            }
            if(null == pf.object_value)
            {
                pf.object_value = rankList;
            }
            else
            {
                (pf.object_value as System.Collections.IList).Clear();
            }
            // The count is reset after the list. It lives at index 1 even though it is declared
            // first in the class.
            pf = m_field_list[1];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            selfPlayerRechargedCount = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025114>("UserProto025114", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The indices here must match reset and Deserialize: list at 0, count at 1.
            m_field_list[0].object_value = rankList;
            m_field_list[1].uint32_value = selfPlayerRechargedCount;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            System.Collections.IList list = null;
            pf = m_field_list[0];
            // The rows are moved from the read list into rankList and the slot is detached. For
            // example, 10 rows read give rankList.Count equal to 10, and selfPlayerRechargedCount
            // is then taken from slot 1.
            list = pf.object_value as System.Collections.IList;
            pf.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    rankList.Add(list[i] as tagRechargedLeaderBoardSinglePlayerData);
                }
                list.Clear();
            }
            pf = m_field_list[1];
            selfPlayerRechargedCount = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// One consumption leaderboard row, shaped like the recharge row: a 64-bit id, a name, a total
    /// consumed count and a last consumed time.
    /// </summary>
    public class tagConsumedLeaderBoardSinglePlayerData : ProtoMessage, IDisposable,IObjectInPool
    {
        public ulong plrGuid = 0;
        public string playerName = string.Empty;
        public uint totalConsumedCount = 0;
        public uint lastConsumedTime = 0;

        public tagConsumedLeaderBoardSinglePlayerData()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Slot 0 uses the uint64 value and slot 1 the string value with an Empty default, and
            // slots 2 and 3 are uint32.
            ProtoField pf = m_field_list[0];
            pf.field_type = 4; 
            pf.uint64_value = 0;
            plrGuid = 0;
            pf = m_field_list[1];
            pf.field_type = 7; 
            pf.string_value = string.Empty; 
            playerName = string.Empty;
            pf = m_field_list[2];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            totalConsumedCount = 0;
            pf = m_field_list[3];
            pf.field_type = 3; 
            pf.uint32_value = 0;
            lastConsumedTime = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagConsumedLeaderBoardSinglePlayerData>("tagConsumedLeaderBoardSinglePlayerData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = plrGuid;
            m_field_list[1].string_value = playerName;
            m_field_list[2].uint32_value = totalConsumedCount;
            m_field_list[3].uint32_value = lastConsumedTime;

            serialize_stream(stream);
            return;
        }

        /// <summary>
        /// Fields are copied back by the same indices Serialize used, so the row round-trips.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            plrGuid = pf.uint64_value;
            pf = m_field_list[1];
            playerName = pf.string_value;
            pf = m_field_list[2];
            totalConsumedCount = pf.uint32_value;
            pf = m_field_list[3];
            lastConsumedTime = pf.uint32_value;
            return;
        }
    }
    
    /// <summary>
    /// An empty message with zero slots.
    /// </summary>
    public class UserProto025117 : ProtoMessage, IDisposable,IObjectInPool
    {

        public UserProto025117()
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
            ProtoFactory.Instance().recycle_instance<UserProto025117>("UserProto025117", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            return;
        }
    }
    
    /// <summary>
    /// Same shape as UserProto025112: a single nested tagSingleActivityFunctionBaseInfo in slot 0.
    /// </summary>
    public class UserProto025118 : ProtoMessage, IDisposable,IObjectInPool
    {
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;

        public UserProto025118()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        /// <summary>
        /// The nested object is reset in place when present, created only when null, and always
        /// bound to slot 0.
        /// </summary>
        public void reset()
        {
            ProtoField pf = m_field_list[0];
            pf.field_type = 8;
            pf.field_type_name ="tagSingleActivityFunctionBaseInfo";
            if (null != baseInfo)
            {
                baseInfo.reset();
            }
            else
            {
                baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
            }

            pf.object_value = baseInfo;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025118>("UserProto025118", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = baseInfo;

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            pf = m_field_list[0];
            // The object reset just cleared is disposed, and the freshly read one takes its place.
            // The slot is nulled so the next reset rebinds it to the new baseInfo.
            if (null != baseInfo)
            {
                baseInfo.Dispose();
            }
            baseInfo = pf.object_value as tagSingleActivityFunctionBaseInfo;
            pf.object_value = null;
            return;
        }
    }
    
    /// <summary>
    /// An empty message with zero slots.
    /// </summary>
    public class UserProto025119 : ProtoMessage, IDisposable,IObjectInPool
    {

        public UserProto025119()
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
            ProtoFactory.Instance().recycle_instance<UserProto025119>("UserProto025119", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {

            serialize_stream(stream);
            return;
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField pf = null;
            return;
        }
    }
    
}
