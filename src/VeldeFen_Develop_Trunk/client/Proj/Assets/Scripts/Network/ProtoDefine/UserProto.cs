/*
 * Defines pooled message classes that map a fixed set of public fields onto numbered ProtoField
 * slots inherited from ProtoMessage. Each constructor sets the slot count, calls init_fields and
 * then reset. reset stamps every slot's type code and zeroes or empties both the slot and its
 * field. Serialize copies the fields into the slots and calls serialize_stream. Deserialize
 * resets, calls unserialize_stream and copies the slots back, taking over plain value lists by
 * reference and copying nested-message lists element by element. Every class hands itself to
 * ProtoFactory's pool from Dispose, and the two classes holding nested-message lists dispose those
 * elements on reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Config;

namespace Proto
{
    /// <summary>
    /// Carries a single 64-bit item guid in slot 0. The slot count, the slot index and type code 4,
    /// which this file pairs with uint64_value, must stay in step across the constructor, reset,
    /// Serialize and Deserialize whenever a field is added or moved.
    /// </summary>
    public class UserProto007101 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong itemGuid;

        /// <summary>
        /// reset writes m_field_list[0], so it comes last, after m_field_size is assigned and
        /// init_fields has run.
        /// </summary>
        public UserProto007101()
        {
            m_field_size = 1u;
            init_fields();
            reset();
        }

        /// <summary>
        /// Stamps the type code and zeroes both the slot and itemGuid, so each Deserialize on a
        /// reused instance starts from the same state as a freshly constructed one.
        /// </summary>
        public void reset()
        {
            this.m_field_list[0].field_type = 4u;
            this.m_field_list[0].uint64_value = 0uL;
            this.itemGuid = 0uL;
        }

        /// <summary>
        /// Returns this instance to ProtoFactory's pool. The string key and the generic argument
        /// both name this class and must be changed together if this method is reused for another
        /// message.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007101>("UserProto007101", this);
        }

        /// <summary>
        /// itemGuid is copied into slot 0 only here, so the value written is whatever the field
        /// holds when Serialize is called, not at construction.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint64_value = this.itemGuid;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means that if unserialize_stream leaves slot 0 untouched, itemGuid
            // reads back as 0 rather than a guid from an earlier message on the same instance. A
            // real guid of 0 therefore cannot be told apart from an absent one.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.itemGuid = protoField.uint64_value;
        }
    }
    
    /// <summary>
    /// Same one-guid layout as UserProto007101 (slot 0, type code 4, uint64_value), pooled under
    /// its own class name.
    /// </summary>
    public class UserProto007102 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong itemGuid;

        public UserProto007102()
        {
            // One slot, index 0; m_field_size must equal the highest slot index used plus one.
            m_field_size = 1u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 4u;
            this.m_field_list[0].uint64_value = 0uL;
            this.itemGuid = 0uL;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007102>("UserProto007102", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies the field into the slot just before writing, as UserProto007101 does.
            this.m_field_list[0].uint64_value = this.itemGuid;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.itemGuid = protoField.uint64_value;
        }
    }
    
    /// <summary>
    /// Carries a list of 64-bit guids. Slot 0 uses type code 104 and keeps a List&lt;ulong&gt; in
    /// object_value instead of a scalar, so the list object itself passes between the slot and the
    /// public field.
    /// </summary>
    public class UserProto007103 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ulong> itemGuids = new List<ulong>();

        public UserProto007103()
        {
            m_field_size = 1u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 104u;
            // Empties itemGuids in place, so any caller still holding that list sees it emptied
            // too.
            this.itemGuids.Clear();
            // When the slot is null, as on construction or after Deserialize has taken its list,
            // it is bound to itemGuids so slot and field share one instance. Otherwise the list
            // already in the slot is cleared in place and stays bound. Example: construction binds
            // list A; a later reset clears A through both references, which leaves it empty either
            // way.
            if (this.m_field_list[0].object_value == null)
            {
                this.m_field_list[0].object_value = this.itemGuids;
            }
            else
            {
                (this.m_field_list[0].object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007103>("UserProto007103", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Rebinds the slot on every call because the public field may have been assigned a
            // different list and Deserialize leaves the slot null. Without this, serialize_stream
            // could see a stale list or none.
            this.m_field_list[0].object_value = this.itemGuids;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            // Takes over the stream's list by reference instead of copying it. Trace: construction
            // binds list A to both slot and field; reset clears A; unserialize_stream leaves some
            // list B in the slot, which may be A itself; itemGuids becomes B and the slot becomes
            // null, so the next reset clears B and binds the slot to B. If the slot holds no
            // List<ulong>, the as cast sets itemGuids to null.
            this.itemGuids = (protoField.object_value as List<ulong>);
            protoField.object_value = null;
        }
    }
    
    /// <summary>
    /// Same guid-list layout as UserProto007103, with the same hand-over of the list between slot 0
    /// and itemGuids.
    /// </summary>
    public class UserProto007104 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ulong> itemGuids = new List<ulong>();

        public UserProto007104()
        {
            m_field_size = 1u;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Same type code 104 and bind-or-clear step as UserProto007103's reset.
            this.m_field_list[0].field_type = 104u;
            this.itemGuids.Clear();
            if (this.m_field_list[0].object_value == null)
            {
                this.m_field_list[0].object_value = this.itemGuids;
            }
            else
            {
                (this.m_field_list[0].object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007104>("UserProto007104", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].object_value = this.itemGuids;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            // As in UserProto007103, the field now owns the received list and the slot is emptied
            // so the next reset rebinds it.
            this.itemGuids = (protoField.object_value as List<ulong>);
            protoField.object_value = null;
        }
    }
    
    /// <summary>
    /// 获取装备进阶信息
    /// </summary>
    public class UserProto007105 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007105()
        {
            // Declares no slots at all, so reset has nothing to stamp and Serialize and
            // Deserialize only call the stream helpers; the message carries no payload fields.
            m_field_size = 0u;
            init_fields();
            reset();
        }

        /// <summary>
        /// Empty because there are no slots; the constructor and Deserialize still call it in the
        /// same order as every other message here.
        /// </summary>
        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007105>("UserProto007105", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            // With zero slots there is nothing to copy out after unserialize_stream returns.
            this.unserialize_stream(stream);
            ProtoField protoField = null;
        }
    }
    
    /// <summary>
    /// 进阶信息
    /// </summary>
    public class UserProto007106 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slots 0 to 8 hold the first nine uint32 fields in declaration order, then skillIDs is
        /// slot 9. curFashionCabinetLevel, though declared tenth, sits in slot 11 between
        /// shapeInfos in slot 10 and equipDataList in slot 12. reset, Serialize and Deserialize all
        /// rely on that slot mapping, not on declaration order.
        /// </summary>
        public uint curAdvancedLevel;
        public uint curGrowValue;
        public uint curStarLevel;
        public uint curIllusionLevel;
        public uint aptitudeDanNum;
        public uint flyupDanNum;
        public uint wuxingDanNum;
        public uint swallowLevel;
        public uint swallowExp;
        public uint curFashionCabinetLevel;
        /// <summary>
        /// Uint32 list in slot 9 under type code 103; Deserialize replaces this reference with the
        /// received list, as the guid lists do.
        /// </summary>
        public List<uint> skillIDs = new List<uint>();
        /// <summary>
        /// Nested pooled messages in slot 10. reset calls Dispose on each element, so references to
        /// them kept outside this message point at instances already handed back to ProtoFactory.
        /// </summary>
        public List<tagSingleAdvanceShapeInfo> shapeInfos = new List<tagSingleAdvanceShapeInfo>();
        /// <summary>
        /// Same ownership rule as shapeInfos, for slot 12 and tagSingleAdvanceEquipData elements.
        /// </summary>
        public List<tagSingleAdvanceEquipData> equipDataList = new List<tagSingleAdvanceEquipData>();

        public UserProto007106()
        {
            // Thirteen slots, indices 0 to 12. Adding a field means raising this count and
            // extending reset, Serialize and Deserialize at the same index.
            m_field_size = 13u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.curAdvancedLevel = 0u;
            this.m_field_list[1].field_type = 3u;
            this.m_field_list[1].uint32_value = 0u;
            this.curGrowValue = 0u;
            this.m_field_list[2].field_type = 3u;
            this.m_field_list[2].uint32_value = 0u;
            this.curStarLevel = 0u;
            this.m_field_list[3].field_type = 3u;
            this.m_field_list[3].uint32_value = 0u;
            this.curIllusionLevel = 0u;
            this.m_field_list[4].field_type = 3u;
            this.m_field_list[4].uint32_value = 0u;
            this.aptitudeDanNum = 0u;
            this.m_field_list[5].field_type = 3u;
            this.m_field_list[5].uint32_value = 0u;
            this.flyupDanNum = 0u;
            this.m_field_list[6].field_type = 3u;
            this.m_field_list[6].uint32_value = 0u;
            this.wuxingDanNum = 0u;
            this.m_field_list[7].field_type = 3u;
            this.m_field_list[7].uint32_value = 0u;
            this.swallowLevel = 0u;
            this.m_field_list[8].field_type = 3u;
            this.m_field_list[8].uint32_value = 0u;
            this.swallowExp = 0u;
            // skillIDs gets the same bind-or-clear treatment as the guid lists, only with type
            // code 103.
            this.m_field_list[9].field_type = 103u;
            this.skillIDs.Clear();
            if (this.m_field_list[9].object_value == null)
            {
                this.m_field_list[9].object_value = this.skillIDs;
            }
            else
            {
                (this.m_field_list[9].object_value as IList).Clear();
            }
            // Type code 108 plus field_type_name marks a list of nested messages; the name string
            // must match the element class, here tagSingleAdvanceShapeInfo.
            this.m_field_list[10].field_type = 108u;
            this.m_field_list[10].field_type_name = "tagSingleAdvanceShapeInfo";
            // Each element is disposed before the list is cleared, so nested messages go back to
            // the pool instead of just being dropped. The null test covers a public field that a
            // caller could have set to null.
            if (this.shapeInfos != null && this.shapeInfos.Count > 0)
            {
                for (int i = 0; i < this.shapeInfos.Count; i++)
                {
                    this.shapeInfos[i].Dispose();
                }
                this.shapeInfos.Clear();
            }
            // After the first reset the slot and shapeInfos are one list, so the else branch
            // clears a list already emptied above. After Deserialize the slot is null and is
            // rebound to shapeInfos.
            if (this.m_field_list[10].object_value == null)
            {
                this.m_field_list[10].object_value = this.shapeInfos;
            }
            else
            {
                (this.m_field_list[10].object_value as IList).Clear();
            }
            // Slot 11 is a plain uint32 placed between the two nested-message lists.
            this.m_field_list[11].field_type = 3u;
            this.m_field_list[11].uint32_value = 0u;
            this.curFashionCabinetLevel = 0u;
            // Same dispose, clear and bind sequence as slot 10, for the equipment data elements.
            this.m_field_list[12].field_type = 108u;
            this.m_field_list[12].field_type_name = "tagSingleAdvanceEquipData";
            if (this.equipDataList != null && this.equipDataList.Count > 0)
            {
                for (int i = 0; i < this.equipDataList.Count; i++)
                {
                    this.equipDataList[i].Dispose();
                }
                this.equipDataList.Clear();
            }
            if (this.m_field_list[12].object_value == null)
            {
                this.m_field_list[12].object_value = this.equipDataList;
            }
            else
            {
                (this.m_field_list[12].object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007106>("UserProto007106", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Every scalar is copied and all three list slots are rebound before writing, since
            // Deserialize leaves those slots null and callers may replace skillIDs.
            this.m_field_list[0].uint32_value = this.curAdvancedLevel;
            this.m_field_list[1].uint32_value = this.curGrowValue;
            this.m_field_list[2].uint32_value = this.curStarLevel;
            this.m_field_list[3].uint32_value = this.curIllusionLevel;
            this.m_field_list[4].uint32_value = this.aptitudeDanNum;
            this.m_field_list[5].uint32_value = this.flyupDanNum;
            this.m_field_list[6].uint32_value = this.wuxingDanNum;
            this.m_field_list[7].uint32_value = this.swallowLevel;
            this.m_field_list[8].uint32_value = this.swallowExp;
            this.m_field_list[9].object_value = this.skillIDs;
            this.m_field_list[10].object_value = this.shapeInfos;
            this.m_field_list[11].uint32_value = this.curFashionCabinetLevel;
            this.m_field_list[12].object_value = this.equipDataList;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // This reset disposes the nested messages held from the previous Deserialize before
            // new ones are read in.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            IList list = null;
            protoField = this.m_field_list[0];
            this.curAdvancedLevel = protoField.uint32_value;
            protoField = this.m_field_list[1];
            this.curGrowValue = protoField.uint32_value;
            protoField = this.m_field_list[2];
            this.curStarLevel = protoField.uint32_value;
            protoField = this.m_field_list[3];
            this.curIllusionLevel = protoField.uint32_value;
            protoField = this.m_field_list[4];
            this.aptitudeDanNum = protoField.uint32_value;
            protoField = this.m_field_list[5];
            this.flyupDanNum = protoField.uint32_value;
            protoField = this.m_field_list[6];
            this.wuxingDanNum = protoField.uint32_value;
            protoField = this.m_field_list[7];
            this.swallowLevel = protoField.uint32_value;
            protoField = this.m_field_list[8];
            this.swallowExp = protoField.uint32_value;
            protoField = this.m_field_list[9];
            // skillIDs is taken over by reference and the slot nulled, so the next reset binds the
            // slot to this received list.
            this.skillIDs = (protoField.object_value as List<uint>);
            protoField.object_value = null;
            protoField = this.m_field_list[10];
            // Nested-message lists are copied element by element rather than taken over. The
            // slot's list is detached, each entry is appended to shapeInfos (emptied by reset),
            // and the detached list is cleared so it no longer refers to the elements. Example: a
            // slot list with two shape infos leaves shapeInfos.Count at 2, the detached list empty
            // and the slot null. An element of another type would be appended as null by the as
            // cast.
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < ((ICollection)list).Count; i++)
                {
                    this.shapeInfos.Add(list[i] as tagSingleAdvanceShapeInfo);
                }
                list.Clear();
            }
            protoField = this.m_field_list[11];
            // Slot 11 is read between the two list slots, following slot order rather than field
            // order.
            this.curFashionCabinetLevel = protoField.uint32_value;
            protoField = this.m_field_list[12];
            // equipDataList is filled the same way from slot 12, so shapeInfos and equipDataList
            // keep their own list instances across Deserialize calls.
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < ((ICollection)list).Count; i++)
                {
                    this.equipDataList.Add(list[i] as tagSingleAdvanceEquipData);
                }
                list.Clear();
            }
        }
    }
    
    /// <summary>
    /// 发送装备升星请求
    /// </summary>
    public class UserProto007107 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// autoBuyItem travels in an int32 slot with type code 10. Serialize writes 1 or 0 and
        /// Deserialize treats any non-zero value as true, so a received 2 reads back as true.
        /// </summary>
        public bool autoBuyItem;
        /// <summary>
        /// Slot 1, with costItemCount in slot 2; both are plain uint32 values.
        /// </summary>
        public uint itemID;
        public uint costItemCount;

        public UserProto007107()
        {
            // Three slots in declaration order: the flag, itemID, costItemCount.
            m_field_size = 3u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 10u;
            this.m_field_list[0].int32_value = 0;
            this.autoBuyItem = false;
            this.m_field_list[1].field_type = 3u;
            this.m_field_list[1].uint32_value = 0u;
            this.itemID = 0u;
            this.m_field_list[2].field_type = 3u;
            this.m_field_list[2].uint32_value = 0u;
            this.costItemCount = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007107>("UserProto007107", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The bool is turned into 1 or 0 here because the slot only holds int32_value.
            this.m_field_list[0].int32_value = (this.autoBuyItem ? 1 : 0);
            this.m_field_list[1].uint32_value = this.itemID;
            this.m_field_list[2].uint32_value = this.costItemCount;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            // Tests for non-zero rather than comparing with 1, so any non-zero int32 counts as
            // true.
            this.autoBuyItem = (protoField.int32_value != 0);
            protoField = this.m_field_list[1];
            this.itemID = protoField.uint32_value;
            protoField = this.m_field_list[2];
            this.costItemCount = protoField.uint32_value;
        }
    }
    
    /// <summary>
    /// 升星信息
    /// </summary>
    public class UserProto007108 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slots follow declaration order here: three uint32 values in slots 0 to 2, skillIDs in
        /// slot 3 and isCrit as an int32 flag in slot 4.
        /// </summary>
        public uint curAdvancedLevel;
        public uint curGrowValue;
        public uint curStarLevel;
        public List<uint> skillIDs = new List<uint>();
        public bool isCrit;

        public UserProto007108()
        {
            m_field_size = 5u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.curAdvancedLevel = 0u;
            this.m_field_list[1].field_type = 3u;
            this.m_field_list[1].uint32_value = 0u;
            this.curGrowValue = 0u;
            this.m_field_list[2].field_type = 3u;
            this.m_field_list[2].uint32_value = 0u;
            this.curStarLevel = 0u;
            // Same type code 103 and bind-or-clear step as the other uint32 lists in this file.
            this.m_field_list[3].field_type = 103u;
            this.skillIDs.Clear();
            if (this.m_field_list[3].object_value == null)
            {
                this.m_field_list[3].object_value = this.skillIDs;
            }
            else
            {
                (this.m_field_list[3].object_value as IList).Clear();
            }
            // Flag slot using type code 10, zeroed so isCrit is false until a non-zero value is
            // read.
            this.m_field_list[4].field_type = 10u;
            this.m_field_list[4].int32_value = 0;
            this.isCrit = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007108>("UserProto007108", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.curAdvancedLevel;
            this.m_field_list[1].uint32_value = this.curGrowValue;
            this.m_field_list[2].uint32_value = this.curStarLevel;
            this.m_field_list[3].object_value = this.skillIDs;
            this.m_field_list[4].int32_value = (this.isCrit ? 1 : 0);
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.curAdvancedLevel = protoField.uint32_value;
            protoField = this.m_field_list[1];
            this.curGrowValue = protoField.uint32_value;
            protoField = this.m_field_list[2];
            this.curStarLevel = protoField.uint32_value;
            protoField = this.m_field_list[3];
            // skillIDs now refers to the list the stream produced; the slot is nulled so the next
            // reset rebinds it to this list.
            this.skillIDs = (protoField.object_value as List<uint>);
            protoField.object_value = null;
            protoField = this.m_field_list[4];
            // Any non-zero int32 reads as true, matching the 1 or 0 that Serialize writes.
            this.isCrit = (protoField.int32_value != 0);
        }
    }
    
    /// <summary>
    /// 发送装备吞噬请求
    /// </summary>
    public class UserProto007109 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Guid list in slot 0, handled like UserProto007103: shared with the slot after reset,
        /// replaced by the received list on Deserialize.
        /// </summary>
        public List<ulong> itemGuids = new List<ulong>();

        public UserProto007109()
        {
            m_field_size = 1u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 104u;
            this.itemGuids.Clear();
            if (this.m_field_list[0].object_value == null)
            {
                this.m_field_list[0].object_value = this.itemGuids;
            }
            else
            {
                (this.m_field_list[0].object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007109>("UserProto007109", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Rebinds the slot in case itemGuids was reassigned or Deserialize left the slot null.
            this.m_field_list[0].object_value = this.itemGuids;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.itemGuids = (protoField.object_value as List<ulong>);
            protoField.object_value = null;
        }
    }
    
    /// <summary>
    /// 吞噬信息
    /// </summary>
    public class UserProto007110 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0 is this guid list; swallowLevel and swallowExp follow in slots 1 and 2 as uint32
        /// values.
        /// </summary>
        public List<ulong> itemGuids = new List<ulong>();
        public uint swallowLevel;
        public uint swallowExp;

        public UserProto007110()
        {
            m_field_size = 3u;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Each slot is set up independently, so only the indices matter, not the order of
            // these steps within reset.
            this.m_field_list[0].field_type = 104u;
            this.itemGuids.Clear();
            if (this.m_field_list[0].object_value == null)
            {
                this.m_field_list[0].object_value = this.itemGuids;
            }
            else
            {
                (this.m_field_list[0].object_value as IList).Clear();
            }
            this.m_field_list[1].field_type = 3u;
            this.m_field_list[1].uint32_value = 0u;
            this.swallowLevel = 0u;
            this.m_field_list[2].field_type = 3u;
            this.m_field_list[2].uint32_value = 0u;
            this.swallowExp = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007110>("UserProto007110", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].object_value = this.itemGuids;
            this.m_field_list[1].uint32_value = this.swallowLevel;
            this.m_field_list[2].uint32_value = this.swallowExp;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            // The received list replaces itemGuids and the slot is cleared before the scalar slots
            // are read.
            this.itemGuids = (protoField.object_value as List<ulong>);
            protoField.object_value = null;
            protoField = this.m_field_list[1];
            this.swallowLevel = protoField.uint32_value;
            protoField = this.m_field_list[2];
            this.swallowExp = protoField.uint32_value;
        }
    }
    
    /// <summary>
    /// 发送装备练影请求
    /// </summary>
    public class UserProto007111 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Single uint32 value in slot 0; reset leaves it 0 until a caller assigns it before
        /// Serialize.
        /// </summary>
        public uint wantIllusionLevel;

        public UserProto007111()
        {
            m_field_size = 1u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.wantIllusionLevel = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007111>("UserProto007111", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.wantIllusionLevel;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.wantIllusionLevel = protoField.uint32_value;
        }
    }
    
    public class UserProto007112 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Single uint32 in slot 0. After Deserialize it holds whatever unserialize_stream left in
        /// the slot, or 0 from reset if nothing was written there.
        /// </summary>
        public uint curIllusionLevel;

        public UserProto007112()
        {
            m_field_size = 1u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.curIllusionLevel = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007112>("UserProto007112", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.curIllusionLevel;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.curIllusionLevel = protoField.uint32_value;
        }
    }
    
    /// <summary>
    /// 进阶形态信息
    /// </summary>
    public class tagSingleAdvanceShapeInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Nested element type for the shapeInfos lists of UserProto007106 and UserProto007114. It
        /// uses the same slot pattern with three uint32 slots in declaration order, and its Dispose
        /// is what those parents' reset calls on each element.
        /// </summary>
        public uint shapeID;
        public uint starLevel;
        public uint curExp;

        /// <summary>
        /// Built like a top-level message, so each list element owns its own slot list and is
        /// recycled on its own through Dispose.
        /// </summary>
        public tagSingleAdvanceShapeInfo()
        {
            m_field_size = 3u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.shapeID = 0u;
            this.m_field_list[1].field_type = 3u;
            this.m_field_list[1].uint32_value = 0u;
            this.starLevel = 0u;
            this.m_field_list[2].field_type = 3u;
            this.m_field_list[2].uint32_value = 0u;
            this.curExp = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleAdvanceShapeInfo>("tagSingleAdvanceShapeInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.shapeID;
            this.m_field_list[1].uint32_value = this.starLevel;
            this.m_field_list[2].uint32_value = this.curExp;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes all three values, so slots absent from the stream read back
            // as 0.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.shapeID = protoField.uint32_value;
            protoField = this.m_field_list[1];
            this.starLevel = protoField.uint32_value;
            protoField = this.m_field_list[2];
            this.curExp = protoField.uint32_value;
        }
    }
    
    /// <summary>
    /// 发送装备进阶信息请求
    /// </summary>
    public class UserProto007113 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Single uint32 in slot 0. Each of UserProto007114 to UserProto007117 also carries a field
        /// of this name in slot 0.
        /// </summary>
        public uint advanceType;

        public UserProto007113()
        {
            m_field_size = 1u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.advanceType = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007113>("UserProto007113", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.advanceType;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.advanceType = protoField.uint32_value;
        }
    }
    
    /// <summary>
    /// 装备培养信息
    /// </summary>
    public class UserProto007114 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot mapping follows declaration order: seven uint32 values in slots 0 to 6, skillIDs in
        /// 7, shapeInfos in 8 and equipDataList in 9. The list handling matches UserProto007106,
        /// but the indices differ, so code cannot be moved between the two classes without
        /// renumbering.
        /// </summary>
        public uint advanceType;
        public uint curAdvancedLevel;
        public uint curGrowValue;
        public uint curIllusionLevel;
        public uint aptitudeDanNum;
        public uint flyupDanNum;
        public uint wuxingDanNum;
        public List<uint> skillIDs = new List<uint>();
        public List<tagSingleAdvanceShapeInfo> shapeInfos = new List<tagSingleAdvanceShapeInfo>();
        public List<tagSingleAdvanceEquipData> equipDataList = new List<tagSingleAdvanceEquipData>();

        public UserProto007114()
        {
            // Ten slots, indices 0 to 9.
            m_field_size = 10u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.advanceType = 0u;
            this.m_field_list[1].field_type = 3u;
            this.m_field_list[1].uint32_value = 0u;
            this.curAdvancedLevel = 0u;
            this.m_field_list[2].field_type = 3u;
            this.m_field_list[2].uint32_value = 0u;
            this.curGrowValue = 0u;
            this.m_field_list[3].field_type = 3u;
            this.m_field_list[3].uint32_value = 0u;
            this.curIllusionLevel = 0u;
            this.m_field_list[4].field_type = 3u;
            this.m_field_list[4].uint32_value = 0u;
            this.aptitudeDanNum = 0u;
            this.m_field_list[5].field_type = 3u;
            this.m_field_list[5].uint32_value = 0u;
            this.flyupDanNum = 0u;
            this.m_field_list[6].field_type = 3u;
            this.m_field_list[6].uint32_value = 0u;
            this.wuxingDanNum = 0u;
            // Uint32 list slot with type code 103, bound to skillIDs or cleared in place.
            this.m_field_list[7].field_type = 103u;
            this.skillIDs.Clear();
            if (this.m_field_list[7].object_value == null)
            {
                this.m_field_list[7].object_value = this.skillIDs;
            }
            else
            {
                (this.m_field_list[7].object_value as IList).Clear();
            }
            this.m_field_list[8].field_type = 108u;
            this.m_field_list[8].field_type_name = "tagSingleAdvanceShapeInfo";
            // Disposes the previous shape elements back to the pool before emptying the list, as
            // UserProto007106 does.
            if (this.shapeInfos != null && this.shapeInfos.Count > 0)
            {
                for (int i = 0; i < this.shapeInfos.Count; i++)
                {
                    this.shapeInfos[i].Dispose();
                }
                this.shapeInfos.Clear();
            }
            // The slot is null only after Deserialize took the list; in that case it is rebound to
            // shapeInfos.
            if (this.m_field_list[8].object_value == null)
            {
                this.m_field_list[8].object_value = this.shapeInfos;
            }
            else
            {
                (this.m_field_list[8].object_value as IList).Clear();
            }
            // Same nested-message slot setup for the equipment data list in slot 9.
            this.m_field_list[9].field_type = 108u;
            this.m_field_list[9].field_type_name = "tagSingleAdvanceEquipData";
            if (this.equipDataList != null && this.equipDataList.Count > 0)
            {
                for (int i = 0; i < this.equipDataList.Count; i++)
                {
                    this.equipDataList[i].Dispose();
                }
                this.equipDataList.Clear();
            }
            if (this.m_field_list[9].object_value == null)
            {
                this.m_field_list[9].object_value = this.equipDataList;
            }
            else
            {
                (this.m_field_list[9].object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007114>("UserProto007114", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.advanceType;
            this.m_field_list[1].uint32_value = this.curAdvancedLevel;
            this.m_field_list[2].uint32_value = this.curGrowValue;
            this.m_field_list[3].uint32_value = this.curIllusionLevel;
            this.m_field_list[4].uint32_value = this.aptitudeDanNum;
            this.m_field_list[5].uint32_value = this.flyupDanNum;
            this.m_field_list[6].uint32_value = this.wuxingDanNum;
            // The three list slots are rebound from the fields because Deserialize leaves them
            // null.
            this.m_field_list[7].object_value = this.skillIDs;
            this.m_field_list[8].object_value = this.shapeInfos;
            this.m_field_list[9].object_value = this.equipDataList;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            IList list = null;
            protoField = this.m_field_list[0];
            this.advanceType = protoField.uint32_value;
            protoField = this.m_field_list[1];
            this.curAdvancedLevel = protoField.uint32_value;
            protoField = this.m_field_list[2];
            this.curGrowValue = protoField.uint32_value;
            protoField = this.m_field_list[3];
            this.curIllusionLevel = protoField.uint32_value;
            protoField = this.m_field_list[4];
            this.aptitudeDanNum = protoField.uint32_value;
            protoField = this.m_field_list[5];
            this.flyupDanNum = protoField.uint32_value;
            protoField = this.m_field_list[6];
            this.wuxingDanNum = protoField.uint32_value;
            protoField = this.m_field_list[7];
            // skillIDs takes over the received list by reference and the slot is nulled.
            this.skillIDs = (protoField.object_value as List<uint>);
            protoField.object_value = null;
            protoField = this.m_field_list[8];
            // Copies the shape elements into the field's own list and clears the detached list, so
            // the shapeInfos instance stays the same across calls.
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < ((ICollection)list).Count; i++)
                {
                    this.shapeInfos.Add(list[i] as tagSingleAdvanceShapeInfo);
                }
                list.Clear();
            }
            protoField = this.m_field_list[9];
            // Same element copy for equipDataList; after this the slot is null and the next reset
            // rebinds it.
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < ((ICollection)list).Count; i++)
                {
                    this.equipDataList.Add(list[i] as tagSingleAdvanceEquipData);
                }
                list.Clear();
            }
        }
    }
    
    /// <summary>
    /// 发送装备进阶请求
    /// </summary>
    public class UserProto007115 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Four slots in declaration order: advanceType, the autoBuyItem flag as an int32 with type
        /// code 10, then itemID and costItemCount. This is UserProto007107's layout shifted one
        /// slot later.
        /// </summary>
        public uint advanceType;
        public bool autoBuyItem;
        public uint itemID;
        public uint costItemCount;

        public UserProto007115()
        {
            m_field_size = 4u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.advanceType = 0u;
            this.m_field_list[1].field_type = 10u;
            this.m_field_list[1].int32_value = 0;
            this.autoBuyItem = false;
            this.m_field_list[2].field_type = 3u;
            this.m_field_list[2].uint32_value = 0u;
            this.itemID = 0u;
            this.m_field_list[3].field_type = 3u;
            this.m_field_list[3].uint32_value = 0u;
            this.costItemCount = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007115>("UserProto007115", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.advanceType;
            // The flag is encoded as 1 or 0 for the int32 slot.
            this.m_field_list[1].int32_value = (this.autoBuyItem ? 1 : 0);
            this.m_field_list[2].uint32_value = this.itemID;
            this.m_field_list[3].uint32_value = this.costItemCount;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.advanceType = protoField.uint32_value;
            protoField = this.m_field_list[1];
            // Any non-zero value reads as true.
            this.autoBuyItem = (protoField.int32_value != 0);
            protoField = this.m_field_list[2];
            this.itemID = protoField.uint32_value;
            protoField = this.m_field_list[3];
            this.costItemCount = protoField.uint32_value;
        }
    }
    
    /// <summary>
    /// 培养信息
    /// </summary>
    public class UserProto007116 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Five slots: advanceType, curAdvancedLevel and curGrowValue in slots 0 to 2, skillIDs in
        /// slot 3 and the isCrit flag in slot 4. Compared with UserProto007108, the two level
        /// fields sit one slot later and there is no curStarLevel.
        /// </summary>
        public uint advanceType;
        public uint curAdvancedLevel;
        public uint curGrowValue;
        public List<uint> skillIDs = new List<uint>();
        public bool isCrit;

        public UserProto007116()
        {
            m_field_size = 5u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.advanceType = 0u;
            this.m_field_list[1].field_type = 3u;
            this.m_field_list[1].uint32_value = 0u;
            this.curAdvancedLevel = 0u;
            this.m_field_list[2].field_type = 3u;
            this.m_field_list[2].uint32_value = 0u;
            this.curGrowValue = 0u;
            // Same bind-or-clear step for the uint32 list as elsewhere in this file.
            this.m_field_list[3].field_type = 103u;
            this.skillIDs.Clear();
            if (this.m_field_list[3].object_value == null)
            {
                this.m_field_list[3].object_value = this.skillIDs;
            }
            else
            {
                (this.m_field_list[3].object_value as IList).Clear();
            }
            this.m_field_list[4].field_type = 10u;
            this.m_field_list[4].int32_value = 0;
            this.isCrit = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007116>("UserProto007116", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.advanceType;
            this.m_field_list[1].uint32_value = this.curAdvancedLevel;
            this.m_field_list[2].uint32_value = this.curGrowValue;
            this.m_field_list[3].object_value = this.skillIDs;
            this.m_field_list[4].int32_value = (this.isCrit ? 1 : 0);
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.advanceType = protoField.uint32_value;
            protoField = this.m_field_list[1];
            this.curAdvancedLevel = protoField.uint32_value;
            protoField = this.m_field_list[2];
            this.curGrowValue = protoField.uint32_value;
            protoField = this.m_field_list[3];
            // The received list replaces skillIDs and the slot is nulled so the next reset rebinds
            // it.
            this.skillIDs = (protoField.object_value as List<uint>);
            protoField.object_value = null;
            protoField = this.m_field_list[4];
            // Any non-zero int32 reads as true.
            this.isCrit = (protoField.int32_value != 0);
        }
    }
    
    /// <summary>
    /// 发送装备练影请求
    /// </summary>
    public class UserProto007117 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two uint32 slots, advanceType in slot 0 and wantIllusionLevel in slot 1. This is the
        /// value UserProto007111 carries, with advanceType added in front.
        /// </summary>
        public uint advanceType;
        public uint wantIllusionLevel;

        public UserProto007117()
        {
            m_field_size = 2u;
            init_fields();
            reset();
        }

        public void reset()
        {
            this.m_field_list[0].field_type = 3u;
            this.m_field_list[0].uint32_value = 0u;
            this.advanceType = 0u;
            this.m_field_list[1].field_type = 3u;
            this.m_field_list[1].uint32_value = 0u;
            this.wantIllusionLevel = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007117>("UserProto007117", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both fields are copied into their slots only here, so they must be assigned before
            // this call.
            this.m_field_list[0].uint32_value = this.advanceType;
            this.m_field_list[1].uint32_value = this.wantIllusionLevel;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            // reset has already zeroed both fields, so slots absent from the stream read back as
            // 0.
            this.advanceType = protoField.uint32_value;
            protoField = this.m_field_list[1];
            this.wantIllusionLevel = protoField.uint32_value;
        }
    }
}
