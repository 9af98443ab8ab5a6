/*
 * Pooled message classes that move data between their public fields and the ProtoField slots in
 * m_field_list. Serialize copies each field into its slot and then calls serialize_stream.
 * Deserialize calls reset, then unserialize_stream, then reads each slot back into its field.
 * reset gives every slot its type code and a zero, empty or freshly reset value, and sets the
 * matching field to the same value. tagSingleItemData holds nested messages in object slots, a
 * tagEquipmentPropData and a tagShengePropData among them, and tagEquipmentPropData holds lists of
 * tagSingleFightPropData; instances are created and recycled through ProtoFactory by class name
 * string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Proto;
namespace Proto
{
    /// <summary>
    /// Item record with eleven slots: seven scalar values and four nested property messages, each
    /// nested message owned by one public field and mirrored into an object slot. One scalar is a
    /// flag kept as an int32. Each field's slot index must stay the same in reset, Serialize and
    /// Deserialize.
    /// </summary>
    public class tagSingleItemData : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Restores every slot and field to its empty state. Scalars go to 0, and each nested
        /// message is reset in place when present or fetched from ProtoFactory when null. Both the
        /// constructor and Deserialize call this first, so it also rewrites each slot's field_type
        /// and field_type_name every time.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //itemGuid
            stField = m_field_list[0];
            stField.field_type = 4; //uint64
            stField.uint64_value = 0;
            this.itemGuid = (ulong)stField.uint64_value;

            //itemProtoID
            stField = m_field_list[1];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.itemProtoID = (uint)stField.uint32_value;

            //packIndex
            stField = m_field_list[2];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.packIndex = (uint)stField.uint32_value;

            //count
            stField = m_field_list[3];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.count = (uint)stField.uint32_value;

            //bindFlag
            stField = m_field_list[4];
            // Type 10 stores a boolean as an int32, where 0 means false and any other value true.
            // A slot value of 5 reads as true, and Serialize later writes it back as 1.
            stField.field_type = 10; //BOOL
            stField.int32_value = 0;
            this.bindFlag = (Int32)stField.int32_value == 0 ? false : true;

            //expireTime
            stField = m_field_list[5];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.expireTime = (uint)stField.uint32_value;

            //equipmentData
            stField = m_field_list[6];
            // Type 8 marks a single nested message; field_type_name carries the same class name
            // string passed to ProtoFactory below.
            stField.field_type = 8; //tagEquipmentPropData
            stField.field_type_name = "tagEquipmentPropData";
            // Reusing the existing instance keeps the object the field already holds instead of
            // drawing a new one from the pool on every reset.
            if (null != this.equipmentData)
            {
                equipmentData.reset();
            }
            else
            {
                this.equipmentData = ProtoFactory.Instance().create_instance("tagEquipmentPropData") as tagEquipmentPropData;
            }
            // Slot and field now refer to the same object; Deserialize later disposes whatever the
            // field holds and takes the slot's object instead.
            stField.object_value = this.equipmentData;

            //shengeData
            stField = m_field_list[7];
            stField.field_type = 8; //tagShengePropData
            stField.field_type_name = "tagShengePropData";
            if (null != this.shengeData)
            {
                shengeData.reset();
            }
            else
            {
                this.shengeData = ProtoFactory.Instance().create_instance("tagShengePropData") as tagShengePropData;
            }
            stField.object_value = this.shengeData;

            //mountData
            stField = m_field_list[8];
            stField.field_type = 8; //tagMountPropData
            stField.field_type_name = "tagMountPropData";
            if (null != this.mountData)
            {
                mountData.reset();
            }
            else
            {
                this.mountData = ProtoFactory.Instance().create_instance("tagMountPropData") as tagMountPropData;
            }
            stField.object_value = this.mountData;

            //expItemFixedValue
            stField = m_field_list[9];
            stField.field_type = 4; //uint64
            stField.uint64_value = 0;
            this.expItemFixedValue = (ulong)stField.uint64_value;

            //shenhunData
            stField = m_field_list[10];
            stField.field_type = 8; //tagShenhunPropData
            stField.field_type_name = "tagShenhunPropData";
            if (null != this.shenhunData)
            {
                shenhunData.reset();
            }
            else
            {
                this.shenhunData = ProtoFactory.Instance().create_instance("tagShenhunPropData") as tagShenhunPropData;
            }
            stField.object_value = this.shenhunData;

        }
        //itemGuid
        public ulong itemGuid;
        //itemProtoID
        public uint itemProtoID;
        //packIndex
        public uint packIndex;
        //count
        public uint count;
        //bindFlag
        public bool bindFlag;
        //expireTime
        public uint expireTime;
        //expItemFixedValue
        public ulong expItemFixedValue;
        //equipmentData
        public tagEquipmentPropData equipmentData = ProtoFactory.Instance().create_instance("tagEquipmentPropData") as tagEquipmentPropData;
        //shengeData
        public tagShengePropData shengeData = ProtoFactory.Instance().create_instance("tagShengePropData") as tagShengePropData;
        //mountData
        public tagMountPropData mountData = ProtoFactory.Instance().create_instance("tagMountPropData") as tagMountPropData;
        //shenhunData
        public tagShenhunPropData shenhunData = ProtoFactory.Instance().create_instance("tagShenhunPropData") as tagShenhunPropData;
        /// <summary>
        /// The field initializers have already fetched the four nested messages from ProtoFactory
        /// when this body runs, so reset takes its reuse branch for each. m_field_size is set
        /// before init_fields and reset, and reset then indexes m_field_list from 0 to 10.
        /// </summary>
        public tagSingleItemData() : base()
        {
            m_field_size = 11;
            init_fields();
            reset();
        }
        /// <summary>
        /// Passes this instance to ProtoFactory.recycle_instance under its class name. Nothing here
        /// is called on the four nested messages.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagSingleItemData", this);
        }
        /// <summary>
        /// Between calls the public fields hold the current values, so each is copied into its slot
        /// just before serialize_stream runs. The nested messages go into their slots by reference,
        /// not as copies.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = this.itemGuid;
            m_field_list[1].uint32_value = this.itemProtoID;
            m_field_list[2].uint32_value = this.packIndex;
            m_field_list[3].uint32_value = this.count;
            // Encodes the flag as 1 or 0 in the int32 slot used by type 10.
            m_field_list[4].int32_value = this.bindFlag ? 1 : 0;
            m_field_list[5].uint32_value = this.expireTime;
            m_field_list[6].object_value = this.equipmentData;
            m_field_list[7].object_value = this.shengeData;
            m_field_list[8].object_value = this.mountData;
            m_field_list[9].uint64_value = this.expItemFixedValue;
            m_field_list[10].object_value = this.shenhunData;

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Running reset first restores the type codes and names on every slot and zeroes the
            // scalars, so any slot unserialize_stream does not set reads back as 0 rather than as
            // a leftover from an earlier message.
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            stField = m_field_list[0];
            this.itemGuid = (ulong)stField.uint64_value;
            stField = m_field_list[1];
            this.itemProtoID = (uint)stField.uint32_value;
            stField = m_field_list[2];
            this.packIndex = (uint)stField.uint32_value;
            stField = m_field_list[3];
            this.count = (uint)stField.uint32_value;
            stField = m_field_list[4];
            this.bindFlag = (Int32)stField.int32_value == 0 ? false : true;
            stField = m_field_list[5];
            this.expireTime = (uint)stField.uint32_value;
            stField = m_field_list[6];
            // The instance this field held since reset is handed back to ProtoFactory before the
            // field is pointed at the object the slot now holds. The same swap is repeated for the
            // other three nested messages below.
            if (null != this.equipmentData)
            {
                equipmentData.Dispose();
            }
            this.equipmentData = stField.object_value as tagEquipmentPropData;
            // Clearing object_value leaves the slot without a reference to the message the field
            // now owns; the next reset or Serialize puts the field's object back into the slot.
            stField.object_value = null;
            stField = m_field_list[7];
            if (null != this.shengeData)
            {
                shengeData.Dispose();
            }
            this.shengeData = stField.object_value as tagShengePropData;
            stField.object_value = null;
            stField = m_field_list[8];
            if (null != this.mountData)
            {
                mountData.Dispose();
            }
            this.mountData = stField.object_value as tagMountPropData;
            stField.object_value = null;
            stField = m_field_list[9];
            this.expItemFixedValue = (ulong)stField.uint64_value;
            stField = m_field_list[10];
            if (null != this.shenhunData)
            {
                shenhunData.Dispose();
            }
            this.shenhunData = stField.object_value as tagShenhunPropData;
            stField.object_value = null;
        }
    }
    /*
    * 左右分割线
    */
    public class tagEquipmentPropData : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Empties equipment data: three lists of tagSingleFightPropData, two List&lt;uint&gt;
        /// slots and three uint32 values. Each message-list element is disposed back to
        /// ProtoFactory before its list is cleared. A null list slot is pointed at the public list,
        /// and a slot that already holds a list has that list emptied.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //baseFightProps
            stField = m_field_list[0];
            // Type 108 marks a list of nested messages, with field_type_name naming the element
            // class; the uint32 lists below use type 103.
            stField.field_type = 108; //tagSingleFightPropData
            stField.field_type_name = "tagSingleFightPropData";
            // With two entries in baseFightProps, both are disposed to the pool and the list ends
            // with Count 0; the list object itself is kept.
            if (null != this.baseFightProps && this.baseFightProps.Count > 0)
            {
                for (int i = 0; i < this.baseFightProps.Count; ++i)
                {
                    baseFightProps[i].Dispose();
                }
                this.baseFightProps.Clear();
            }
            // A null slot is what Deserialize leaves behind, since it clears every list slot; such
            // a slot takes the public list again, while an occupied one has its list emptied
            // through IList.
            if (null == stField.object_value)
            {
                stField.object_value = this.baseFightProps;
            }
            else
            {
                (stField.object_value as IList).Clear();
            }

            //rareFightProps
            stField = m_field_list[1];
            stField.field_type = 108; //tagSingleFightPropData
            stField.field_type_name = "tagSingleFightPropData";
            if (null != this.rareFightProps && this.rareFightProps.Count > 0)
            {
                for (int i = 0; i < this.rareFightProps.Count; ++i)
                {
                    rareFightProps[i].Dispose();
                }
                this.rareFightProps.Clear();
            }
            if (null == stField.object_value)
            {
                stField.object_value = this.rareFightProps;
            }
            else
            {
                (stField.object_value as IList).Clear();
            }

            //equipJewelDatas
            stField = m_field_list[2];
            // Its entries are plain values, so the public list is cleared without disposing
            // anything.
            stField.field_type = 103; //uint32
            this.equipJewelDatas.Clear();
            if (null == stField.object_value)
            {
                stField.object_value = this.equipJewelDatas;
            }
            else
            {
                (stField.object_value as IList).Clear();
            }

            //strengthLevel
            stField = m_field_list[3];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.strengthLevel = (uint)stField.uint32_value;

            //taozhuangType
            stField = m_field_list[4];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.taozhuangType = (uint)stField.uint32_value;

            //taozhuangNum
            stField = m_field_list[5];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.taozhuangNum = (uint)stField.uint32_value;

            //rarePropsIndexListt
            stField = m_field_list[6];
            stField.field_type = 103; //uint32
            this.rarePropsIndexListt.Clear();
            if (null == stField.object_value)
            {
                stField.object_value = this.rarePropsIndexListt;
            }
            else
            {
                (stField.object_value as IList).Clear();
            }

            //baptizeFightProps
            stField = m_field_list[7];
            stField.field_type = 108; //tagSingleFightPropData
            stField.field_type_name = "tagSingleFightPropData";
            if (null != this.baptizeFightProps && this.baptizeFightProps.Count > 0)
            {
                for (int i = 0; i < this.baptizeFightProps.Count; ++i)
                {
                    baptizeFightProps[i].Dispose();
                }
                this.baptizeFightProps.Clear();
            }
            if (null == stField.object_value)
            {
                stField.object_value = this.baptizeFightProps;
            }
            else
            {
                (stField.object_value as IList).Clear();
            }
        }
        //baseFightProps
        public List<tagSingleFightPropData> baseFightProps = new List<tagSingleFightPropData>();
        //rareFightProps
        public List<tagSingleFightPropData> rareFightProps = new List<tagSingleFightPropData>();
        //equipJewelDatas
        public List<uint> equipJewelDatas = new List<uint>();
        //strengthLevel
        public uint strengthLevel;
        //taozhuangType
        public uint taozhuangType;
        //taozhuangNum
        public uint taozhuangNum;
        //rarePropsIndexListt
        public List<uint> rarePropsIndexListt = new List<uint>();
        //baptizeFightProps
        public List<tagSingleFightPropData> baptizeFightProps = new List<tagSingleFightPropData>();
        /// <summary>
        /// Field initializers create the five lists before this body runs, so reset can clear them.
        /// m_field_size of 8 covers slots 0 to 7.
        /// </summary>
        public tagEquipmentPropData() : base()
        {
            m_field_size = 8;
            init_fields();
            reset();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagEquipmentPropData", this);
        }
        /// <summary>
        /// The lists go into their slots by reference, so serialize_stream reads whatever each
        /// public list holds at this moment.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.baseFightProps;
            m_field_list[1].object_value = this.rareFightProps;
            m_field_list[2].object_value = this.equipJewelDatas;
            m_field_list[3].uint32_value = this.strengthLevel;
            m_field_list[4].uint32_value = this.taozhuangType;
            m_field_list[5].uint32_value = this.taozhuangNum;
            m_field_list[6].object_value = this.rarePropsIndexListt;
            m_field_list[7].object_value = this.baptizeFightProps;

            serialize_stream(stream);
        }
        /// <summary>
        /// After reset has emptied the public lists, unserialize_stream fills the slots. Message
        /// entries are then moved into the public lists, while the two uint32 lists are taken over
        /// as whole objects.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            IList list = null;
            stField = m_field_list[0];
            // The slot is read and cleared before copying. If it holds three
            // tagSingleFightPropData entries, they are appended to the emptied baseFightProps,
            // giving Count 3.
            list = stField.object_value as IList;
            stField.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    this.baseFightProps.Add(list[i] as tagSingleFightPropData);
                }
                // Clearing the source list drops only its references; the entries now held by
                // baseFightProps are not disposed.
                list.Clear();
            }
            stField = m_field_list[1];
            list = stField.object_value as IList;
            stField.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    this.rareFightProps.Add(list[i] as tagSingleFightPropData);
                }
                list.Clear();
            }
            stField = m_field_list[2];
            // Unlike the message lists, the List<uint> from the slot becomes the public list
            // itself. The slot is then cleared, so the next reset links it to that list again.
            this.equipJewelDatas = stField.object_value as List<uint>;
            stField.object_value = null;
            stField = m_field_list[3];
            this.strengthLevel = (uint)stField.uint32_value;
            stField = m_field_list[4];
            this.taozhuangType = (uint)stField.uint32_value;
            stField = m_field_list[5];
            this.taozhuangNum = (uint)stField.uint32_value;
            stField = m_field_list[6];
            this.rarePropsIndexListt = stField.object_value as List<uint>;
            stField.object_value = null;
            stField = m_field_list[7];
            list = stField.object_value as IList;
            stField.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    this.baptizeFightProps.Add(list[i] as tagSingleFightPropData);
                }
                list.Clear();
            }
        }
    }
    /*
    * 左右分割线
    */
    public class tagShengePropData : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two uint32 values, position and strengthLevel, in slots 0 and 1; reset zeroes both slot
        /// and field.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //position
            stField = m_field_list[0];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.position = (uint)stField.uint32_value;

            //strengthLevel
            stField = m_field_list[1];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.strengthLevel = (uint)stField.uint32_value;

        }
        //position
        public uint position;
        //strengthLevel
        public uint strengthLevel;
        public tagShengePropData() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagShengePropData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.position;
            m_field_list[1].uint32_value = this.strengthLevel;

            serialize_stream(stream);
        }
        /// <summary>
        /// Same order as the other messages: reset zeroes both values, unserialize_stream fills the
        /// slots, and the values are copied back into the fields.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            stField = m_field_list[0];
            this.position = (uint)stField.uint32_value;
            stField = m_field_list[1];
            this.strengthLevel = (uint)stField.uint32_value;
        }
    }
}
