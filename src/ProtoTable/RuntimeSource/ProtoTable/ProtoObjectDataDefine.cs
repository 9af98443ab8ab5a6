/*
 * Pooled message classes for world objects: movement between two points, single property updates
 * grouped per object and across objects, and creation records carrying nested player, monster and
 * partner data. Each class pairs public fields with ProtoField slots in m_field_list. Serialize
 * copies fields to slots and calls serialize_stream, and Deserialize runs reset, then
 * unserialize_stream, then copies the slots back. reset writes each slot's type code and a zero or
 * empty value, disposes list entries, and resets or creates nested messages.
 * tagProtoMultiObjectPropUpdates holds tagProtoSingleObjectPropUpdate entries, which hold
 * tagProtoObjectSinglePropData, so each level's reset returns its own list entries to
 * ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Proto;
namespace Proto
{
    /// <summary>
    /// Movement record for one object: a 64-bit guid, a source and a destination of three floats
    /// each, and two uint32 values. That makes nine slots, none of them nested messages.
    /// </summary>
    public class tagProtoSingleObjectMovmentData : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Every slot gets its type code and zero, and each field is set from its slot, so both
        /// read the same after reset. Every slot holds a scalar, so nothing is disposed.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //objGuid
            stField = m_field_list[0];
            stField.field_type = 4; //uint64
            stField.uint64_value = 0;
            this.objGuid = (ulong)stField.uint64_value;

            //srcPosX
            stField = m_field_list[1];
            // Type 5 keeps the value in float_value, and zero here is 0.0f, so a freshly reset
            // coordinate is exactly 0.
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.srcPosX = (float)stField.float_value;

            //srcPosY
            stField = m_field_list[2];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.srcPosY = (float)stField.float_value;

            //srcHeight
            stField = m_field_list[3];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.srcHeight = (float)stField.float_value;

            //destPosX
            stField = m_field_list[4];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.destPosX = (float)stField.float_value;

            //destPosY
            stField = m_field_list[5];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.destPosY = (float)stField.float_value;

            //destHeight
            stField = m_field_list[6];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.destHeight = (float)stField.float_value;

            //moveType
            stField = m_field_list[7];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.moveType = (uint)stField.uint32_value;

            //jumpPathId
            stField = m_field_list[8];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.jumpPathId = (uint)stField.uint32_value;

        }
        //objGuid
        public ulong objGuid;
        //srcPosX
        public float srcPosX;
        //srcPosY
        public float srcPosY;
        //srcHeight
        public float srcHeight;
        //destPosX
        public float destPosX;
        //destPosY
        public float destPosY;
        //destHeight
        public float destHeight;
        //moveType
        public uint moveType;
        //jumpPathId
        public uint jumpPathId;
        /// <summary>
        /// m_field_size of 9 is set before init_fields and reset. The nine slots are indexed 0 to 8
        /// in the same order in reset, Serialize and Deserialize, so a new field needs a matching
        /// index in each of them.
        /// </summary>
        public tagProtoSingleObjectMovmentData() : base()
        {
            m_field_size = 9;
            init_fields();
            reset();
        }
        /// <summary>
        /// Passes this instance to ProtoFactory.recycle_instance under its class name string; the
        /// fields keep their values until the next reset.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagProtoSingleObjectMovmentData", this);
        }
        /// <summary>
        /// Each value goes into the slot index reset gave it: the guid into uint64_value, the six
        /// coordinates into float_value, and the two uint32 values into uint32_value.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = this.objGuid;
            m_field_list[1].float_value = this.srcPosX;
            m_field_list[2].float_value = this.srcPosY;
            m_field_list[3].float_value = this.srcHeight;
            m_field_list[4].float_value = this.destPosX;
            m_field_list[5].float_value = this.destPosY;
            m_field_list[6].float_value = this.destHeight;
            m_field_list[7].uint32_value = this.moveType;
            m_field_list[8].uint32_value = this.jumpPathId;

            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means any slot unserialize_stream leaves untouched reads back as 0
            // in the copies below.
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            stField = m_field_list[0];
            this.objGuid = (ulong)stField.uint64_value;
            stField = m_field_list[1];
            this.srcPosX = (float)stField.float_value;
            stField = m_field_list[2];
            this.srcPosY = (float)stField.float_value;
            stField = m_field_list[3];
            this.srcHeight = (float)stField.float_value;
            stField = m_field_list[4];
            this.destPosX = (float)stField.float_value;
            stField = m_field_list[5];
            this.destPosY = (float)stField.float_value;
            stField = m_field_list[6];
            this.destHeight = (float)stField.float_value;
            stField = m_field_list[7];
            this.moveType = (uint)stField.uint32_value;
            stField = m_field_list[8];
            this.jumpPathId = (uint)stField.uint32_value;
        }
    }
    /*
    * 左右分割线
    */
    public class tagProtoObjectSinglePropData : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Single indexed property: a uint32 index in slot 0 and a 64-bit value in slot 1, both
        /// zeroed here.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //propIndex
            stField = m_field_list[0];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.propIndex = (uint)stField.uint32_value;

            //propValue
            stField = m_field_list[1];
            // The value slot is uint64, so any value up to 18446744073709551615 survives the copy
            // into propValue without truncation.
            stField.field_type = 4; //uint64
            stField.uint64_value = 0;
            this.propValue = (ulong)stField.uint64_value;

        }
        //propIndex
        public uint propIndex;
        //propValue
        public ulong propValue;
        public tagProtoObjectSinglePropData() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagProtoObjectSinglePropData", this);
        }
        /// <summary>
        /// The index and value go into slots 0 and 1, matching the type codes reset assigned.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.propIndex;
            m_field_list[1].uint64_value = this.propValue;

            serialize_stream(stream);
        }
        /// <summary>
        /// After reset and unserialize_stream, the index and value are read back with casts that
        /// match each slot's type.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            stField = m_field_list[0];
            this.propIndex = (uint)stField.uint32_value;
            stField = m_field_list[1];
            this.propValue = (ulong)stField.uint64_value;
        }
    }
    /*
    * 左右分割线
    */
    public class tagProtoSingleObjectPropUpdate : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Update for one object: its guid and a list of tagProtoObjectSinglePropData. The guid is
        /// zeroed, and each pooled entry in updateProps is disposed before the list is cleared. The
        /// list slot is pointed at updateProps when null, or has its current list cleared.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //objGuid
            stField = m_field_list[0];
            stField.field_type = 4; //uint64
            stField.uint64_value = 0;
            this.objGuid = (ulong)stField.uint64_value;

            //updateProps
            stField = m_field_list[1];
            stField.field_type = 108; //tagProtoObjectSinglePropData
            stField.field_type_name = "tagProtoObjectSinglePropData";
            // Three entries in updateProps are each returned to ProtoFactory by Dispose; Clear
            // then leaves Count 0 while keeping the list object.
            if (null != this.updateProps && this.updateProps.Count > 0)
            {
                for (int i = 0; i < this.updateProps.Count; ++i)
                {
                    updateProps[i].Dispose();
                }
                this.updateProps.Clear();
            }
            // Deserialize leaves this slot null, so the next reset links it back to updateProps.
            // After Serialize the slot already holds updateProps, which was emptied just above, so
            // clearing it again changes nothing.
            if (null == stField.object_value)
            {
                stField.object_value = this.updateProps;
            }
            else
            {
                (stField.object_value as IList).Clear();
            }
        }
        //objGuid
        public ulong objGuid;
        //updateProps
        public List<tagProtoObjectSinglePropData> updateProps = new List<tagProtoObjectSinglePropData>();
        /// <summary>
        /// updateProps is created by its initializer before this body runs, so the first reset
        /// finds it empty and disposes nothing.
        /// </summary>
        public tagProtoSingleObjectPropUpdate() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagProtoSingleObjectPropUpdate", this);
        }
        /// <summary>
        /// The guid and the list reference go into slots 0 and 1; the list is not copied, so
        /// serialize_stream reads the entries updateProps holds at that moment.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = this.objGuid;
            m_field_list[1].object_value = this.updateProps;

            serialize_stream(stream);
        }
        /// <summary>
        /// The guid is read straight from its slot. The slot's list entries are appended to
        /// updateProps, which reset has just emptied, and the slot's list is then cleared and
        /// detached.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            IList list = null;
            stField = m_field_list[0];
            this.objGuid = (ulong)stField.uint64_value;
            stField = m_field_list[1];
            // The slot is cleared before the loop so it no longer refers to the decoded list. A
            // slot list of four tagProtoObjectSinglePropData gives updateProps Count 4, each entry
            // cast with as.
            list = stField.object_value as IList;
            stField.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    this.updateProps.Add(list[i] as tagProtoObjectSinglePropData);
                }
                // Clearing removes only the source list's references; the entries stay in
                // updateProps, and the next reset disposes them.
                list.Clear();
            }
        }
    }
    /*
    * 左右分割线
    */
    public class tagProtoMultiObjectPropUpdates : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Batch of per-object updates in one list slot. Each tagProtoSingleObjectPropUpdate in
        /// updateObjects is disposed back to ProtoFactory and the list is cleared. Dispose on an
        /// entry only calls recycle_instance, so nothing here resets that entry's own updateProps.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //updateObjects
            stField = m_field_list[0];
            stField.field_type = 108; //tagProtoSingleObjectPropUpdate
            stField.field_type_name = "tagProtoSingleObjectPropUpdate";
            if (null != this.updateObjects && this.updateObjects.Count > 0)
            {
                for (int i = 0; i < this.updateObjects.Count; ++i)
                {
                    updateObjects[i].Dispose();
                }
                this.updateObjects.Clear();
            }
            // Same slot rule as the other list messages: a null slot takes updateObjects, and a
            // non-null one has its list emptied.
            if (null == stField.object_value)
            {
                stField.object_value = this.updateObjects;
            }
            else
            {
                (stField.object_value as IList).Clear();
            }
        }
        //updateObjects
        public List<tagProtoSingleObjectPropUpdate> updateObjects = new List<tagProtoSingleObjectPropUpdate>();
        /// <summary>
        /// One slot, index 0, holding the list of per-object updates.
        /// </summary>
        public tagProtoMultiObjectPropUpdates() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagProtoMultiObjectPropUpdates", this);
        }
        /// <summary>
        /// The list goes into slot 0 by reference, so serialize_stream sees every entry currently
        /// in updateObjects.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.updateObjects;

            serialize_stream(stream);
        }
        /// <summary>
        /// Entries decoded into the slot's list are appended to updateObjects, which reset emptied.
        /// Two decoded updates give Count 2, and the source list is then cleared and detached from
        /// the slot.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            IList list = null;
            stField = m_field_list[0];
            list = stField.object_value as IList;
            stField.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    this.updateObjects.Add(list[i] as tagProtoSingleObjectPropUpdate);
                }
                list.Clear();
            }
        }
    }
    /*
    * 左右分割线
    */
    public class tagProtoSingleObjectCreationData : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Creation record with seventeen slots: guid and object type, three nested messages,
        /// position, direction, movement state and target, jump values, and a property list.
        /// Scalars go to zero or false, and propList entries are disposed before the list is
        /// cleared. reset never consults objectType, so all three nested messages are reset in
        /// place or created through ProtoFactory regardless of its value.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //objectGuid
            stField = m_field_list[0];
            stField.field_type = 4; //uint64
            stField.uint64_value = 0;
            this.objectGuid = (ulong)stField.uint64_value;

            //objectType
            stField = m_field_list[1];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.objectType = (uint)stField.uint32_value;

            //plrData
            stField = m_field_list[2];
            stField.field_type = 8; //tagProtoPlayerCreationData
            stField.field_type_name = "tagProtoPlayerCreationData";
            // An existing plrData is reset rather than replaced; only a null field is filled from
            // ProtoFactory. The slot is then pointed at that same instance.
            if (null != this.plrData)
            {
                plrData.reset();
            }
            else
            {
                this.plrData = ProtoFactory.Instance().create_instance("tagProtoPlayerCreationData") as tagProtoPlayerCreationData;
            }
            stField.object_value = this.plrData;

            //monsterData
            stField = m_field_list[3];
            stField.field_type = 8; //tagProtoMonsterCreationData
            stField.field_type_name = "tagProtoMonsterCreationData";
            if (null != this.monsterData)
            {
                monsterData.reset();
            }
            else
            {
                this.monsterData = ProtoFactory.Instance().create_instance("tagProtoMonsterCreationData") as tagProtoMonsterCreationData;
            }
            stField.object_value = this.monsterData;

            //partnerData
            stField = m_field_list[4];
            stField.field_type = 8; //tagProtoPartnerCreationData
            stField.field_type_name = "tagProtoPartnerCreationData";
            if (null != this.partnerData)
            {
                partnerData.reset();
            }
            else
            {
                this.partnerData = ProtoFactory.Instance().create_instance("tagProtoPartnerCreationData") as tagProtoPartnerCreationData;
            }
            stField.object_value = this.partnerData;

            //curPosX
            stField = m_field_list[5];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.curPosX = (float)stField.float_value;

            //curPosY
            stField = m_field_list[6];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.curPosY = (float)stField.float_value;

            //curPosHeight
            stField = m_field_list[7];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.curPosHeight = (float)stField.float_value;

            //curDirection
            stField = m_field_list[8];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.curDirection = (uint)stField.uint32_value;

            //isMoving
            stField = m_field_list[9];
            // isMoving uses type 10, an int32 slot where 0 is false; a decoded 1, or any other
            // nonzero number, reads as true.
            stField.field_type = 10; //BOOL
            stField.int32_value = 0;
            this.isMoving = (Int32)stField.int32_value == 0 ? false : true;

            //moveDestPosX
            stField = m_field_list[10];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.moveDestPosX = (float)stField.float_value;

            //moveDestPosY
            stField = m_field_list[11];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.moveDestPosY = (float)stField.float_value;

            //moveDestHeight
            stField = m_field_list[12];
            stField.field_type = 5; //float
            stField.float_value = 0.0f;
            this.moveDestHeight = (float)stField.float_value;

            //moveType
            stField = m_field_list[13];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.moveType = (uint)stField.uint32_value;

            //jumpCostTime
            stField = m_field_list[14];
            // jumpCostTime is the only uint64 slot besides the guid in slot 0, and both go through
            // uint64_value.
            stField.field_type = 4; //uint64
            stField.uint64_value = 0;
            this.jumpCostTime = (ulong)stField.uint64_value;

            //jumpPathId
            stField = m_field_list[15];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.jumpPathId = (uint)stField.uint32_value;

            //propList
            stField = m_field_list[16];
            stField.field_type = 108; //tagProtoObjectSinglePropData
            stField.field_type_name = "tagProtoObjectSinglePropData";
            // The property list follows the message-list rule: entries are disposed, the list is
            // cleared, and the slot is linked or cleared.
            if (null != this.propList && this.propList.Count > 0)
            {
                for (int i = 0; i < this.propList.Count; ++i)
                {
                    propList[i].Dispose();
                }
                this.propList.Clear();
            }
            if (null == stField.object_value)
            {
                stField.object_value = this.propList;
            }
            else
            {
                (stField.object_value as IList).Clear();
            }
        }
        //objectGuid
        public ulong objectGuid;
        //objectType
        public uint objectType;
        //plrData
        public tagProtoPlayerCreationData plrData = ProtoFactory.Instance().create_instance("tagProtoPlayerCreationData") as tagProtoPlayerCreationData;
        //monsterData
        public tagProtoMonsterCreationData monsterData = ProtoFactory.Instance().create_instance("tagProtoMonsterCreationData") as tagProtoMonsterCreationData;
        //partnerData
        public tagProtoPartnerCreationData partnerData = ProtoFactory.Instance().create_instance("tagProtoPartnerCreationData") as tagProtoPartnerCreationData;
        //curPosX
        public float curPosX;
        //curPosY
        public float curPosY;
        //curPosHeight
        public float curPosHeight;
        //curDirection
        public uint curDirection;
        //isMoving
        public bool isMoving;
        //moveDestPosX
        public float moveDestPosX;
        //moveDestPosY
        public float moveDestPosY;
        //moveDestHeight
        public float moveDestHeight;
        //moveType
        public uint moveType;
        //jumpCostTime
        public ulong jumpCostTime;
        //jumpPathId
        public uint jumpPathId;
        //propList
        public List<tagProtoObjectSinglePropData> propList = new List<tagProtoObjectSinglePropData>();
        /// <summary>
        /// The initializers have already fetched the three nested messages and created propList, so
        /// this reset reuses them. m_field_size of 17 covers slots 0 to 16.
        /// </summary>
        public tagProtoSingleObjectCreationData() : base()
        {
            m_field_size = 17;
            init_fields();
            reset();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagProtoSingleObjectCreationData", this);
        }
        /// <summary>
        /// Scalars are copied by value into slots 0 to 16, while the three nested messages and
        /// propList go in by reference; isMoving becomes 1 or 0.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = this.objectGuid;
            m_field_list[1].uint32_value = this.objectType;
            m_field_list[2].object_value = this.plrData;
            m_field_list[3].object_value = this.monsterData;
            m_field_list[4].object_value = this.partnerData;
            m_field_list[5].float_value = this.curPosX;
            m_field_list[6].float_value = this.curPosY;
            m_field_list[7].float_value = this.curPosHeight;
            m_field_list[8].uint32_value = this.curDirection;
            m_field_list[9].int32_value = this.isMoving ? 1 : 0;
            m_field_list[10].float_value = this.moveDestPosX;
            m_field_list[11].float_value = this.moveDestPosY;
            m_field_list[12].float_value = this.moveDestHeight;
            m_field_list[13].uint32_value = this.moveType;
            m_field_list[14].uint64_value = this.jumpCostTime;
            m_field_list[15].uint32_value = this.jumpPathId;
            m_field_list[16].object_value = this.propList;

            serialize_stream(stream);
        }
        /// <summary>
        /// Runs reset, decodes, then copies: scalars are read from their slots, the three nested
        /// messages are swapped for the objects the slots hold, and propList entries are appended
        /// from the decoded list.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            IList list = null;
            stField = m_field_list[0];
            this.objectGuid = (ulong)stField.uint64_value;
            stField = m_field_list[1];
            this.objectType = (uint)stField.uint32_value;
            stField = m_field_list[2];
            // The plrData instance from reset is disposed to ProtoFactory before the field takes
            // the slot's object. monsterData and partnerData get the same swap, and each slot is
            // cleared afterwards so the next reset or Serialize relinks it.
            if (null != this.plrData)
            {
                plrData.Dispose();
            }
            this.plrData = stField.object_value as tagProtoPlayerCreationData;
            stField.object_value = null;
            stField = m_field_list[3];
            if (null != this.monsterData)
            {
                monsterData.Dispose();
            }
            this.monsterData = stField.object_value as tagProtoMonsterCreationData;
            stField.object_value = null;
            stField = m_field_list[4];
            if (null != this.partnerData)
            {
                partnerData.Dispose();
            }
            this.partnerData = stField.object_value as tagProtoPartnerCreationData;
            stField.object_value = null;
            stField = m_field_list[5];
            this.curPosX = (float)stField.float_value;
            stField = m_field_list[6];
            this.curPosY = (float)stField.float_value;
            stField = m_field_list[7];
            this.curPosHeight = (float)stField.float_value;
            stField = m_field_list[8];
            this.curDirection = (uint)stField.uint32_value;
            stField = m_field_list[9];
            this.isMoving = (Int32)stField.int32_value == 0 ? false : true;
            stField = m_field_list[10];
            this.moveDestPosX = (float)stField.float_value;
            stField = m_field_list[11];
            this.moveDestPosY = (float)stField.float_value;
            stField = m_field_list[12];
            this.moveDestHeight = (float)stField.float_value;
            stField = m_field_list[13];
            this.moveType = (uint)stField.uint32_value;
            stField = m_field_list[14];
            this.jumpCostTime = (ulong)stField.uint64_value;
            stField = m_field_list[15];
            this.jumpPathId = (uint)stField.uint32_value;
            stField = m_field_list[16];
            // A decoded list of five tagProtoObjectSinglePropData is appended to the propList that
            // reset emptied, giving Count 5. The slot is cleared first, and the decoded list is
            // cleared after the loop.
            list = stField.object_value as IList;
            stField.object_value = null;
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    this.propList.Add(list[i] as tagProtoObjectSinglePropData);
                }
                list.Clear();
            }
        }
    }
    /*
    * 左右分割线
    */
    public class tagProtoPlayerCreationData : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Three names stored as type 7 strings. reset puts string.Empty in both slot and field, so
        /// no name reads as null after reset.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //plrName
            stField = m_field_list[0];
            stField.field_type = 7; //string
            stField.string_value = string.Empty;
            this.plrName = string.Empty;

            //guildName
            stField = m_field_list[1];
            stField.field_type = 7; //string
            stField.string_value = string.Empty;
            this.guildName = string.Empty;

            //mateName
            stField = m_field_list[2];
            stField.field_type = 7; //string
            stField.string_value = string.Empty;
            this.mateName = string.Empty;

        }
        //plrName
        public string plrName = string.Empty;
        //guildName
        public string guildName = string.Empty;
        //mateName
        public string mateName = string.Empty;
        /// <summary>
        /// m_field_size of 3 matches the three string slots; the field initializers have already
        /// set string.Empty before reset runs.
        /// </summary>
        public tagProtoPlayerCreationData() : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagProtoPlayerCreationData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = this.plrName;
            m_field_list[1].string_value = this.guildName;
            m_field_list[2].string_value = this.mateName;

            serialize_stream(stream);
        }
        /// <summary>
        /// Each field takes the slot's string_value as it is, so a slot unserialize_stream leaves
        /// untouched keeps the string.Empty set by reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            stField = m_field_list[0];
            this.plrName = stField.string_value;
            stField = m_field_list[1];
            this.guildName = stField.string_value;
            stField = m_field_list[2];
            this.mateName = stField.string_value;
        }
    }
    /*
    * 左右分割线
    */
    public class tagProtoMonsterCreationData : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two strings in slots 0 and 1 and two uint32 values in slots 2 and 3; the strings reset
        /// to string.Empty and the numbers to 0.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //monsterName
            stField = m_field_list[0];
            stField.field_type = 7; //string
            stField.string_value = string.Empty;
            this.monsterName = string.Empty;

            //firstLootOwnerName
            stField = m_field_list[1];
            stField.field_type = 7; //string
            stField.string_value = string.Empty;
            this.firstLootOwnerName = string.Empty;

            //bornEffectType
            stField = m_field_list[2];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.bornEffectType = (uint)stField.uint32_value;

            //monsterBornTimestamp
            stField = m_field_list[3];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.monsterBornTimestamp = (uint)stField.uint32_value;

        }
        //monsterName
        public string monsterName = string.Empty;
        //firstLootOwnerName
        public string firstLootOwnerName = string.Empty;
        //bornEffectType
        public uint bornEffectType;
        //monsterBornTimestamp
        public uint monsterBornTimestamp;
        public tagProtoMonsterCreationData() : base()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagProtoMonsterCreationData", this);
        }
        /// <summary>
        /// The two strings go through string_value and the two numbers through uint32_value, at the
        /// same indices reset used.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = this.monsterName;
            m_field_list[1].string_value = this.firstLootOwnerName;
            m_field_list[2].uint32_value = this.bornEffectType;
            m_field_list[3].uint32_value = this.monsterBornTimestamp;

            serialize_stream(stream);
        }
        /// <summary>
        /// The reads follow slot order 0 to 3, matching Serialize and the type codes set in reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            stField = m_field_list[0];
            this.monsterName = stField.string_value;
            stField = m_field_list[1];
            this.firstLootOwnerName = stField.string_value;
            stField = m_field_list[2];
            this.bornEffectType = (uint)stField.uint32_value;
            stField = m_field_list[3];
            this.monsterBornTimestamp = (uint)stField.uint32_value;
        }
    }
    /*
    * 左右分割线
    */
    public class tagProtoPartnerCreationData : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Single uint32 slot holding partnerProtoID, zeroed in both slot and field.
        /// </summary>
        public void reset()
        {
            ProtoField stField = null;

            //partnerProtoID
            stField = m_field_list[0];
            stField.field_type = 3; //uint32
            stField.uint32_value = 0;
            this.partnerProtoID = (uint)stField.uint32_value;

        }
        //partnerProtoID
        public uint partnerProtoID;
        public tagProtoPartnerCreationData() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagProtoPartnerCreationData", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.partnerProtoID;

            serialize_stream(stream);
        }
        /// <summary>
        /// With one slot, Deserialize is reset, decode, then a single copy from slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField stField = null;
            stField = m_field_list[0];
            this.partnerProtoID = (uint)stField.uint32_value;
        }
    }
}
