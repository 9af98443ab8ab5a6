/*
 * Defines message classes that each mirror a fixed set of public values into the indexed
 * ProtoField list inherited from ProtoMessage. Each constructor sets m_field_size, calls
 * init_fields and then reset, which sets each slot's field type and zeroes both the slot and its
 * public mirror. Serialize copies the public values into their slots before calling
 * serialize_stream. Deserialize runs reset and unserialize_stream, then copies slot values back
 * out, so the public fields and m_field_list agree only right after one of these calls.
 * List-valued messages move struct elements between a slot's object_value and a typed public List,
 * and their reset disposes the old elements first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DashFire;

namespace Proto
{
    /// <summary>
    /// Three slots: UInt32 slots 0 and 1, and slot 2, a Struct list of tagSingleItemInfo that is
    /// carried through addItemDatas in both directions.
    /// </summary>
    public class UserProto015016 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// A public mirror of slot 0; changing it has no effect on m_field_list until Serialize
        /// copies it across.
        /// </summary>
        public uint addCashValue = 0;
        public uint addBindCashValue = 0;
        /// <summary>
        /// The message owns these elements. reset calls Dispose on every entry before clearing the
        /// list, so callers must not keep item references past the next reset or Deserialize.
        /// </summary>
        public List<tagSingleItemInfo> addItemDatas = new List<tagSingleItemInfo>();
        public UserProto015016() : base()
        {
            // m_field_size is set before init_fields, and reset then reads slots 0 to 2, so this
            // order must be kept. A higher count without a matching block in reset, Serialize and
            // Deserialize leaves the extra slot untouched by this class.
            m_field_size = 3;
            init_fields();
            reset();
        }

        /// <summary>
        /// The slot types, and slot 2's element type name, are assigned only here. Deserialize
        /// calls reset before unserialize_stream, so every slot is typed by the time the stream is
        /// read.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            addCashValue = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            addBindCashValue = 0;
            field = m_field_list[2];
            field.field_type = FieldType.Struct;
            field.field_type_name = "tagSingleItemInfo";
            // The null and Count checks skip the loop for an empty list. With two items, both get
            // Dispose, which hands them to ProtoFactory.recycle_instance, and the list ends at
            // Count 0.
            if (null != addItemDatas && addItemDatas.Count > 0)
            {
                for (int n = 0; n < addItemDatas.Count; n++)
                {
                    addItemDatas[n].Dispose();
                }
                addItemDatas.Clear();
            }


            // After Deserialize the slot holds null, so the next reset points it back at
            // addItemDatas. When it already holds a list, that list is only cleared, and its
            // elements are not disposed here.
            if (null == field.object_value)
            {
                field.object_value = addItemDatas;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        /// <summary>
        /// Passes the instance to ProtoFactory.recycle_instance keyed by the literal class name. It
        /// does not call reset, so field values and list items remain until reset next runs.
        /// </summary>
        public void Dispose()
        {
            // The string equals the class name; keep them equal if the class is renamed.
            ProtoFactory.Instance().recycle_instance("UserProto015016", this);
        }

        /// <summary>
        /// Copies the public values into their slots just before writing. Slot 2 is pointed at
        /// addItemDatas on every call because Deserialize leaves it null.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = addCashValue;
            m_field_list[1].uint32_value = addBindCashValue;
            m_field_list[2].object_value = addItemDatas;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset runs first, so values and items from an earlier use are cleared and the old items
        /// disposed before the stream is read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_list = null;
            field = m_field_list[0];
            addCashValue = field.uint32_value;
            field = m_field_list[1];
            addBindCashValue = field.uint32_value;
            field = m_field_list[2];
            // The list found in slot 2 is taken out and the slot set to null, leaving addItemDatas
            // as the only holder of the items; the next reset or Serialize re-points the slot.
            temp_list = field.object_value as IList;
            field.object_value = null;
            if (null != temp_list)
            {
                for (int n = 0; n < temp_list.Count; n++)
                {
                    // The as cast yields null for an element of any other type, and such an entry
                    // is added to addItemDatas as null.
                    addItemDatas.Add(temp_list[n] as tagSingleItemInfo);
                }
                // Drops the temporary references after copying; for example, 3 items in temp_list
                // end as 3 entries in addItemDatas and 0 in temp_list.
                temp_list.Clear();
            }
        }

    }
    /// <summary>
    /// One UInt32 slot mirrored by rechargeShopItemID; its constructor, reset and stream methods
    /// follow the same fixed pattern as the three-slot message above.
    /// </summary>
    public class UserProto015099 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint rechargeShopItemID = 0;
        public UserProto015099() : base()
        {
            // One slot, so reset and the stream methods only ever touch index 0.
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Slot 0's type is set to UInt32 here; the constructor and Deserialize depend on reset
            // to do this before any value is read.
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            rechargeShopItemID = 0;
        }

        public void Dispose()
        {
            // The literal must stay equal to this class's name.
            ProtoFactory.Instance().recycle_instance("UserProto015099", this);
        }

        /// <summary>
        /// Example: rechargeShopItemID = 7 puts 7 into slot 0's uint32_value, and serialize_stream
        /// then writes from the slots.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = rechargeShopItemID;
            serialize_stream(stream);
        }

        /// <summary>
        /// After reset both the slot and the field read 0, so the field keeps 0 unless
        /// unserialize_stream leaves a different value in slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            rechargeShopItemID = field.uint32_value;
        }

    }
    /// <summary>
    /// Seven string slots and one UInt32 slot, with a slot order that differs from the field
    /// declaration order.
    /// </summary>
    public class UserProto015100 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Declared first, yet mapped to slot 7 in reset, Serialize and Deserialize; the slot
        /// index, not declaration order, decides where each value goes.
        /// </summary>
        public uint rechargeShopItemID = 0;
        public string orderID = string.Empty;
        public string rechargeItemName = string.Empty;
        /// <summary>
        /// Count and amount travel as text; no class here parses or checks them as numbers.
        /// </summary>
        public string rechargeItemCount = string.Empty;
        public string cashAmount = string.Empty;
        public string sdkAuthSign = string.Empty;
        public string callbackUrl = string.Empty;
        public string callbackInfos = string.Empty;
        public UserProto015100() : base()
        {
            // Eight slots: indexes 0 to 6 are strings and 7 is the one UInt32.
            m_field_size = 8;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Each block resets one slot and its mirror together; slot 0 is orderID, and the other
            // strings follow in declaration order after it.
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.String;
            field.string_value = string.Empty;
            orderID = string.Empty;

            field = m_field_list[1];
            field.field_type = FieldType.String;
            field.string_value = string.Empty;
            rechargeItemName = string.Empty;

            field = m_field_list[2];
            field.field_type = FieldType.String;
            field.string_value = string.Empty;
            rechargeItemCount = string.Empty;

            field = m_field_list[3];
            field.field_type = FieldType.String;
            field.string_value = string.Empty;
            cashAmount = string.Empty;

            field = m_field_list[4];
            field.field_type = FieldType.String;
            field.string_value = string.Empty;
            sdkAuthSign = string.Empty;

            field = m_field_list[5];
            field.field_type = FieldType.String;
            field.string_value = string.Empty;
            callbackUrl = string.Empty;

            field = m_field_list[6];
            field.field_type = FieldType.String;
            field.string_value = string.Empty;
            callbackInfos = string.Empty;

            // The last slot is the only numeric one. Moving rechargeShopItemID to another index
            // means changing all three methods, since each names indexes directly.
            field = m_field_list[7];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            rechargeShopItemID = 0;
        }

        /// <summary>
        /// Hands this instance to ProtoFactory.recycle_instance without resetting it first.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto015100", this);
        }

        /// <summary>
        /// Copies values strictly by index; for example, orderID goes to slot 0 and
        /// rechargeShopItemID to slot 7, so swapping two lines here without the matching change in
        /// Deserialize pairs values with the wrong fields.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = orderID;
            m_field_list[1].string_value = rechargeItemName;
            m_field_list[2].string_value = rechargeItemCount;
            m_field_list[3].string_value = cashAmount;
            m_field_list[4].string_value = sdkAuthSign;
            m_field_list[5].string_value = callbackUrl;
            m_field_list[6].string_value = callbackInfos;
            m_field_list[7].uint32_value = rechargeShopItemID;
            serialize_stream(stream);
        }

        /// <summary>
        /// Reads the slots back with the same index-to-field pairing that Serialize writes, after
        /// reset has set every string to string.Empty and the number to 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            orderID = field.string_value;
            field = m_field_list[1];
            rechargeItemName = field.string_value;
            field = m_field_list[2];
            rechargeItemCount = field.string_value;
            field = m_field_list[3];
            cashAmount = field.string_value;
            field = m_field_list[4];
            sdkAuthSign = field.string_value;
            field = m_field_list[5];
            callbackUrl = field.string_value;
            field = m_field_list[6];
            callbackInfos = field.string_value;
            field = m_field_list[7];
            rechargeShopItemID = field.uint32_value;
        }

    }
    /// <summary>
    /// Three UInt32 slots. This is the element type of UserProto016002's fashions list, whose reset
    /// calls this class's Dispose for each element.
    /// </summary>
    public class tagProtoSingleFashionData : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionID = 0;
        public uint expireTime = 0;
        public uint curStar = 0;
        public tagProtoSingleFashionData() : base()
        {
            // Three slots, indexed 0 to 2 in fashionID, expireTime, curStar order by every method
            // below.
            m_field_size = 3;
            init_fields();
            reset();
        }

        /// <summary>
        /// Zeroes all three slots and mirrors, so an instance from the factory starts clean only
        /// once reset or Deserialize runs.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionID = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            expireTime = 0;
            field = m_field_list[2];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            curStar = 0;
        }

        public void Dispose()
        {
            // Called per element by UserProto016002.reset, so a list item is handed back there,
            // not by the code that added it.
            ProtoFactory.Instance().recycle_instance("tagProtoSingleFashionData", this);
        }

        /// <summary>
        /// Example: fashionID 1001, expireTime 0, curStar 3 fill slots 0, 1 and 2 with 1001, 0 and
        /// 3.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionID;
            m_field_list[1].uint32_value = expireTime;
            m_field_list[2].uint32_value = curStar;
            serialize_stream(stream);
        }

        /// <summary>
        /// Used for single elements; the value copy-back follows the same slot order as Serialize.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionID = field.uint32_value;
            field = m_field_list[1];
            expireTime = field.uint32_value;
            field = m_field_list[2];
            curStar = field.uint32_value;
        }

    }
    /// <summary>
    /// No slots: m_field_size is 0, so reset has nothing to clear and no values move between fields
    /// and slots.
    /// </summary>
    public class UserProto016001 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto016001() : base()
        {
            // A zero count still goes through init_fields and reset, which keeps construction the
            // same as in the other messages.
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            // Recycled under its own class-name string like the other messages.
            ProtoFactory.Instance().recycle_instance("UserProto016001", this);
        }

        /// <summary>
        /// Only calls serialize_stream, since there are no public values to copy into slots first.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        /// <summary>
        /// unserialize_stream still consumes whatever the stream holds for this message, but
        /// nothing is copied out.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
        }

    }
    /// <summary>
    /// Slot 0 is a Struct list of tagProtoSingleFashionData; slots 1 and 2 are UInt32 values.
    /// </summary>
    public class UserProto016002 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// The message owns these elements: reset disposes each one, so an element must not stay in
        /// two messages' lists at once.
        /// </summary>
        public List<tagProtoSingleFashionData> fashions = new List<tagProtoSingleFashionData>();
        public uint curClothesFashionID = 0;
        public uint curWeaponFashionID = 0;
        public UserProto016002() : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Here the list sits in slot 0, so its block runs before the two numeric slots are
            // reset.
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.Struct;
            // field_type_name names the element class for the Struct slot, and it matches the
            // List's element type.
            field.field_type_name = "tagProtoSingleFashionData";
            // With two elements, both are disposed and the list is emptied; a null or empty list
            // skips this step.
            if (null != fashions && fashions.Count > 0)
            {
                for (int n = 0; n < fashions.Count; n++)
                {
                    fashions[n].Dispose();
                }
                fashions.Clear();
            }


            // A null slot, as Deserialize leaves it, is pointed back at fashions; a non-null
            // slot's list is cleared without disposing its contents.
            if (null == field.object_value)
            {
                field.object_value = fashions;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            curClothesFashionID = 0;
            field = m_field_list[2];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            curWeaponFashionID = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016002", this);
        }

        /// <summary>
        /// Slot 0 is set to the fashions list itself, not a copy, so changes made to fashions
        /// before this call are what get written.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = fashions;
            m_field_list[1].uint32_value = curClothesFashionID;
            m_field_list[2].uint32_value = curWeaponFashionID;
            serialize_stream(stream);
        }

        /// <summary>
        /// The list and the two numbers are read in slot order after a single unserialize_stream
        /// call.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_list = null;
            field = m_field_list[0];
            // Takes slot 0's list and nulls the slot, so only fashions keeps the elements.
            temp_list = field.object_value as IList;
            field.object_value = null;
            if (null != temp_list)
            {
                for (int n = 0; n < temp_list.Count; n++)
                {
                    // Any element that is not a tagProtoSingleFashionData is stored as null
                    // through the as cast.
                    fashions.Add(temp_list[n] as tagProtoSingleFashionData);
                }
                // Empties temp_list after the copy; for example, 4 items copied leave fashions
                // with 4 and temp_list with 0.
                temp_list.Clear();
            }
            field = m_field_list[1];
            curClothesFashionID = field.uint32_value;
            field = m_field_list[2];
            curWeaponFashionID = field.uint32_value;
        }

    }
    /// <summary>
    /// Two UInt32 slots, fashionID then expireTime, the same first two slots as
    /// tagProtoSingleFashionData but without curStar.
    /// </summary>
    public class UserProto016004 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionID = 0;
        public uint expireTime = 0;
        public UserProto016004() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        /// <summary>
        /// Resets both slots in index order and zeroes their mirrors.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionID = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            expireTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016004", this);
        }

        /// <summary>
        /// Example: fashionID 1001 and expireTime 3600 land in slots 0 and 1.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionID;
            m_field_list[1].uint32_value = expireTime;
            serialize_stream(stream);
        }

        /// <summary>
        /// Reads slot 0 into fashionID and slot 1 into expireTime after the stream is consumed.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionID = field.uint32_value;
            field = m_field_list[1];
            expireTime = field.uint32_value;
        }

    }
    /// <summary>
    /// Two UInt32 slots, fashionType then fashionID; the next class has the same layout and differs
    /// only in its recycle name.
    /// </summary>
    public class UserProto016005 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionType = 0;
        public uint fashionID = 0;
        public UserProto016005() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionType = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionID = 0;
        }

        /// <summary>
        /// The name string is what tells this class apart from UserProto016006 in the factory call.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016005", this);
        }

        /// <summary>
        /// Example: fashionType 2 and fashionID 1001 set slot 0 to 2 and slot 1 to 1001.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionType;
            m_field_list[1].uint32_value = fashionID;
            serialize_stream(stream);
        }

        /// <summary>
        /// Pairs slot 0 with fashionType and slot 1 with fashionID, matching Serialize.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionType = field.uint32_value;
            field = m_field_list[1];
            fashionID = field.uint32_value;
        }

    }
    /// <summary>
    /// Same two-slot layout as UserProto016005: fashionType in slot 0, fashionID in slot 1.
    /// </summary>
    public class UserProto016006 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionType = 0;
        public uint fashionID = 0;
        public UserProto016006() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionType = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionID = 0;
        }

        public void Dispose()
        {
            // Uses this class's own name string, not the one of the class with the same layout
            // above.
            ProtoFactory.Instance().recycle_instance("UserProto016006", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionType;
            m_field_list[1].uint32_value = fashionID;
            serialize_stream(stream);
        }

        /// <summary>
        /// Resets, reads, then copies both slots back in index order.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionType = field.uint32_value;
            field = m_field_list[1];
            fashionID = field.uint32_value;
        }

    }
    /// <summary>
    /// A single UInt32 slot holding fashionID.
    /// </summary>
    public class UserProto016007 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionID = 0;
        public UserProto016007() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionID = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016007", this);
        }

        /// <summary>
        /// Copies fashionID into slot 0 just before serialize_stream writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionID;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionID = field.uint32_value;
        }

    }
    /// <summary>
    /// Two UInt32 slots: fashionID in slot 0 and newfashionID in slot 1.
    /// </summary>
    public class UserProto016008 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionID = 0;
        public uint newfashionID = 0;
        public UserProto016008() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionID = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            newfashionID = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016008", this);
        }

        /// <summary>
        /// Example: fashionID 1001 and newfashionID 1002 fill slots 0 and 1 in that order.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionID;
            m_field_list[1].uint32_value = newfashionID;
            serialize_stream(stream);
        }

        /// <summary>
        /// Reads both slots back in the same index order.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionID = field.uint32_value;
            field = m_field_list[1];
            newfashionID = field.uint32_value;
        }

    }
    /// <summary>
    /// Two UInt32 slots. This is the element type of UserProto016010's titles list, whose reset
    /// calls this class's Dispose for each element.
    /// </summary>
    public class tagProtoSingleTitleData : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint titleID = 0;
        public uint expireTime = 0;
        public tagProtoSingleTitleData() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            titleID = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            expireTime = 0;
        }

        public void Dispose()
        {
            // Called per element by UserProto016010.reset when the list is cleared.
            ProtoFactory.Instance().recycle_instance("tagProtoSingleTitleData", this);
        }

        /// <summary>
        /// Example: titleID 5 and expireTime 0 fill slots 0 and 1.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = titleID;
            m_field_list[1].uint32_value = expireTime;
            serialize_stream(stream);
        }

        /// <summary>
        /// Copies the two slots back into titleID and expireTime after reset and the stream read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            titleID = field.uint32_value;
            field = m_field_list[1];
            expireTime = field.uint32_value;
        }

    }
    /// <summary>
    /// Zero-slot message: there is no data to copy in Serialize or out of Deserialize.
    /// </summary>
    public class UserProto016009 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto016009() : base()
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
            ProtoFactory.Instance().recycle_instance("UserProto016009", this);
        }

        /// <summary>
        /// Writes from an empty slot list, since m_field_size is 0.
        /// </summary>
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
    /// <summary>
    /// Slot 0 is the titles list and slot 1 is curTitleID, though curTitleID is declared first; the
    /// slot index decides the mapping.
    /// </summary>
    public class UserProto016010 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint curTitleID = 0;
        /// <summary>
        /// Owned by the message: reset disposes every entry before clearing.
        /// </summary>
        public List<tagProtoSingleTitleData> titles = new List<tagProtoSingleTitleData>();
        public UserProto016010() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            // The list block comes first because it is slot 0.
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.Struct;
            field.field_type_name = "tagProtoSingleTitleData";
            // With three titles, each is disposed and the list ends empty; null or empty skips
            // this.
            if (null != titles && titles.Count > 0)
            {
                for (int n = 0; n < titles.Count; n++)
                {
                    titles[n].Dispose();
                }
                titles.Clear();
            }


            // The slot is re-pointed at titles when Deserialize left it null; otherwise the list
            // it holds is cleared without disposing its contents.
            if (null == field.object_value)
            {
                field.object_value = titles;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            curTitleID = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016010", this);
        }

        /// <summary>
        /// Slot 0 gets the titles list itself, and slot 1 gets curTitleID.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = titles;
            m_field_list[1].uint32_value = curTitleID;
            serialize_stream(stream);
        }

        /// <summary>
        /// Moves the decoded list out of slot 0 into titles, then reads curTitleID from slot 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_list = null;
            field = m_field_list[0];
            temp_list = field.object_value as IList;
            // Nulling the slot leaves titles as the only holder of the decoded elements.
            field.object_value = null;
            if (null != temp_list)
            {
                for (int n = 0; n < temp_list.Count; n++)
                {
                    // A non-matching element becomes a null entry through the as cast.
                    titles.Add(temp_list[n] as tagProtoSingleTitleData);
                }
                temp_list.Clear();
            }
            field = m_field_list[1];
            curTitleID = field.uint32_value;
        }

    }
    /// <summary>
    /// Two UInt32 slots: titleID then expireTime.
    /// </summary>
    public class UserProto016012 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint titleID = 0;
        public uint expireTime = 0;
        public UserProto016012() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            titleID = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            expireTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016012", this);
        }

        /// <summary>
        /// Example: titleID 5 with expireTime 7200 fill slots 0 and 1.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = titleID;
            m_field_list[1].uint32_value = expireTime;
            serialize_stream(stream);
        }

        /// <summary>
        /// Copies slots 0 and 1 back into titleID and expireTime.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            titleID = field.uint32_value;
            field = m_field_list[1];
            expireTime = field.uint32_value;
        }

    }
    /// <summary>
    /// Two UInt32 slots: titleID then oprType. oprType is a raw number; no values for it are
    /// defined here.
    /// </summary>
    public class UserProto016013 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint titleID = 0;
        public uint oprType = 0;
        public UserProto016013() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            titleID = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            oprType = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016013", this);
        }

        /// <summary>
        /// Copies titleID and oprType into slots 0 and 1 before writing.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = titleID;
            m_field_list[1].uint32_value = oprType;
            serialize_stream(stream);
        }

        /// <summary>
        /// Reads titleID, then oprType, from their slots.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            titleID = field.uint32_value;
            field = m_field_list[1];
            oprType = field.uint32_value;
        }

    }
    /// <summary>
    /// Two UInt32 slots: titleID then result. result is passed through as a number with no meaning
    /// checked here.
    /// </summary>
    public class UserProto016014 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint titleID = 0;
        public uint result = 0;
        public UserProto016014() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            titleID = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            result = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016014", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = titleID;
            m_field_list[1].uint32_value = result;
            serialize_stream(stream);
        }

        /// <summary>
        /// After reset both fields read 0, and the values from the stream replace them only through
        /// slots 0 and 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            titleID = field.uint32_value;
            field = m_field_list[1];
            result = field.uint32_value;
        }

    }
    /// <summary>
    /// Two UInt32 slots: titleID in slot 0 and curTitleID in slot 1.
    /// </summary>
    public class UserProto016016 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint titleID = 0;
        public uint curTitleID = 0;
        public UserProto016016() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            titleID = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            curTitleID = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016016", this);
        }

        /// <summary>
        /// Example: titleID 5 and curTitleID 3 fill slots 0 and 1.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = titleID;
            m_field_list[1].uint32_value = curTitleID;
            serialize_stream(stream);
        }

        /// <summary>
        /// Copies the two slots back in index order.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            titleID = field.uint32_value;
            field = m_field_list[1];
            curTitleID = field.uint32_value;
        }

    }
    /// <summary>
    /// A single UInt32 slot for fashionID, with the same layout as UserProto016007.
    /// </summary>
    public class UserProto016031 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionID = 0;
        public UserProto016031() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionID = 0;
        }

        public void Dispose()
        {
            // Its own name string keeps it apart from the class with the same layout.
            ProtoFactory.Instance().recycle_instance("UserProto016031", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionID;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionID = field.uint32_value;
        }

    }
    /// <summary>
    /// Two UInt32 slots: fashionID then newStar.
    /// </summary>
    public class UserProto016032 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionID = 0;
        public uint newStar = 0;
        public UserProto016032() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionID = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            newStar = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016032", this);
        }

        /// <summary>
        /// Example: fashionID 1001 and newStar 4 fill slots 0 and 1.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionID;
            m_field_list[1].uint32_value = newStar;
            serialize_stream(stream);
        }

        /// <summary>
        /// Reads fashionID and newStar back from slots 0 and 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionID = field.uint32_value;
            field = m_field_list[1];
            newStar = field.uint32_value;
        }

    }
    /// <summary>
    /// A single UInt32 slot for fashionType; the next class has the same layout and differs only in
    /// its recycle name.
    /// </summary>
    public class UserProto016033 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionType = 0;
        public UserProto016033() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionType = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto016033", this);
        }

        /// <summary>
        /// Copies fashionType into slot 0 before writing.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionType;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionType = field.uint32_value;
        }

    }
    /// <summary>
    /// A single UInt32 slot for fashionType, laid out like UserProto016033.
    /// </summary>
    public class UserProto016034 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint fashionType = 0;
        public UserProto016034() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionType = 0;
        }

        public void Dispose()
        {
            // The name string is the only difference in handling from UserProto016033.
            ProtoFactory.Instance().recycle_instance("UserProto016034", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = fashionType;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fashionType = field.uint32_value;
        }

    }
    /// <summary>
    /// Fifteen slots: slot 0 is UInt64, slot 3 is a string, and the other thirteen are UInt32, in
    /// the field declaration order.
    /// </summary>
    public class tagSingleArenaFighterData : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// The only 64-bit value, so it alone uses uint64_value. It holds values up to
        /// 18446744073709551615, while the uint fields stop at 4294967295.
        /// </summary>
        public ulong fighterGuid = 0;
        public uint fighterType = 0;
        public uint curRank = 0;
        public string name = string.Empty;
        public uint fightPower = 0;
        public uint weaponID = 0;
        public uint fashionID = 0;
        public uint wingID = 0;
        public uint titleID = 0;
        public uint clothesID = 0;
        public uint talismanID = 0;
        public uint cloakID = 0;
        public uint godWeaponID = 0;
        public uint fashionWeaponID = 0;
        public uint career = 0;
        public tagSingleArenaFighterData() : base()
        {
            // Fifteen slots, so every method below must name indexes 0 to 14 in the same order.
            m_field_size = 15;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Slot 0 is typed UInt64 and zeroed through uint64_value, not uint32_value.
            ProtoField field = m_field_list[0];
            field.field_type = FieldType.UInt64;
            field.uint64_value = 0;
            fighterGuid = 0;
            field = m_field_list[1];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fighterType = 0;
            field = m_field_list[2];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            curRank = 0;
            // The one string slot resets to string.Empty; the numeric slots around it reset to 0.
            field = m_field_list[3];
            field.field_type = FieldType.String;
            field.string_value = string.Empty;
            name = string.Empty;

            field = m_field_list[4];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fightPower = 0;
            field = m_field_list[5];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            weaponID = 0;
            field = m_field_list[6];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionID = 0;
            field = m_field_list[7];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            wingID = 0;
            field = m_field_list[8];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            titleID = 0;
            field = m_field_list[9];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            clothesID = 0;
            field = m_field_list[10];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            talismanID = 0;
            field = m_field_list[11];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            cloakID = 0;
            field = m_field_list[12];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            godWeaponID = 0;
            field = m_field_list[13];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            fashionWeaponID = 0;
            field = m_field_list[14];
            field.field_type = FieldType.UInt32;
            field.uint32_value = 0;
            career = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagSingleArenaFighterData", this);
        }

        /// <summary>
        /// Copies every field by fixed index. Inserting a new value anywhere but after slot 14
        /// shifts all later indexes in reset, Serialize and Deserialize together.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // A uint64 slot; writing fighterGuid into uint32_value would not be what Deserialize
            // reads back from uint64_value.
            m_field_list[0].uint64_value = fighterGuid;
            m_field_list[1].uint32_value = fighterType;
            m_field_list[2].uint32_value = curRank;
            m_field_list[3].string_value = name;
            m_field_list[4].uint32_value = fightPower;
            m_field_list[5].uint32_value = weaponID;
            m_field_list[6].uint32_value = fashionID;
            m_field_list[7].uint32_value = wingID;
            m_field_list[8].uint32_value = titleID;
            m_field_list[9].uint32_value = clothesID;
            m_field_list[10].uint32_value = talismanID;
            m_field_list[11].uint32_value = cloakID;
            m_field_list[12].uint32_value = godWeaponID;
            m_field_list[13].uint32_value = fashionWeaponID;
            m_field_list[14].uint32_value = career;
            serialize_stream(stream);
        }

        /// <summary>
        /// Reads all fifteen slots back with the same index pairing Serialize uses, after reset has
        /// zeroed them.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            fighterGuid = field.uint64_value;
            field = m_field_list[1];
            fighterType = field.uint32_value;
            field = m_field_list[2];
            curRank = field.uint32_value;
            field = m_field_list[3];
            name = field.string_value;
            field = m_field_list[4];
            fightPower = field.uint32_value;
            field = m_field_list[5];
            weaponID = field.uint32_value;
            field = m_field_list[6];
            fashionID = field.uint32_value;
            field = m_field_list[7];
            wingID = field.uint32_value;
            field = m_field_list[8];
            titleID = field.uint32_value;
            field = m_field_list[9];
            clothesID = field.uint32_value;
            field = m_field_list[10];
            talismanID = field.uint32_value;
            field = m_field_list[11];
            cloakID = field.uint32_value;
            field = m_field_list[12];
            godWeaponID = field.uint32_value;
            field = m_field_list[13];
            fashionWeaponID = field.uint32_value;
            field = m_field_list[14];
            career = field.uint32_value;
        }

    }
    /// <summary>
    /// Zero-slot message: construction, reset and Serialize move no values, and Deserialize only
    /// consumes the stream.
    /// </summary>
    public class UserProto017001 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UserProto017001() : base()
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
            // Recycled under its own class name like every other message here.
            ProtoFactory.Instance().recycle_instance("UserProto017001", this);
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
