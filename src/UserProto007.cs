/*
 * Defines pooled message classes. Each class mirrors its public members into a fixed-size list of
 * ProtoField slots inherited from ProtoMessage, and the base stream routines do the actual reading
 * and writing. Each constructor sets the slot count, calls init_fields and then reset, which
 * stamps each slot's type code and zeroes or empties both the slot and its member. Serialize
 * copies members into slots before base.serialize_stream; Deserialize resets, lets
 * base.unserialize_stream fill the slots, then copies the slots back into members. Lists of nested
 * messages belong to their parent, and Dispose hands an instance to ProtoFactory's pool under its
 * class name.
 */
namespace Proto
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Has no fields: m_field_size is 0, so reset is empty and both Serialize and Deserialize only
    /// call the base stream routines.
    /// </summary>
    public class UserProto007141 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007141()
        {
            // The slot count must be set before init_fields, because reset and the serializers
            // index m_field_list from 0 up to this count minus one; here there are none.
            this.m_field_size = 0L;
            this.init_fields();
            // Calling reset from the constructor gives a fresh instance the same starting state as
            // one taken back from the pool and reset.
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            // Gives this instance back to the factory pool keyed by the class-name string; Dispose
            // itself does not call reset.
            ProtoFactory.Instance().recycle_instance<UserProto007141>("UserProto007141", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so a pooled instance starts from zeroed slots rather than from
            // values left by its previous use.
            this.reset();
            base.unserialize_stream(stream);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Two-slot nested record that serves as the element type of the list in UserProto007142; slot
    /// 0 carries posIndex and slot 1 carries posLevel, both with type code 3, the code every uint
    /// member in this file uses.
    /// </summary>
    public class tagSingleFYZMPosData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint posIndex;
        public uint posLevel;

        public tagSingleFYZMPosData()
        {
            // Two slots, so valid indices are 0 and 1 in reset, Deserialize and Serialize alike.
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            // Each slot gets its type code as well as its value on every reset, not only at
            // construction, so a recycled slot is always stamped before the base reader or writer
            // sees it.
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.posIndex = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.posLevel = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleFYZMPosData>("tagSingleFYZMPosData", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // The reset clears both slots before the base reader runs, and after the read the slot
            // values are copied into the public members.
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            // Slots are read back at the same indices Serialize writes them to; changing an index
            // on one side only would swap posIndex and posLevel.
            field = this.m_field_list[0];
            this.posIndex = field.uint32_value;
            field = this.m_field_list[1];
            this.posLevel = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Members are pushed into slots right before writing, so changes made to the public
            // members after the last Serialize are included; for example, posIndex 4 and posLevel
            // 7 leave slot 0 at 4 and slot 1 at 7 when base.serialize_stream runs.
            this.m_field_list[0].uint32_value = this.posIndex;
            this.m_field_list[1].uint32_value = this.posLevel;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Single-slot message whose slot carries a list of tagSingleFYZMPosData records, marked by
    /// type code 0x6c together with the element class name, the same pairing used for every
    /// nested-message list in these classes.
    /// </summary>
    public class UserProto007142 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// The list owns its elements: reset disposes each of them back to the pool, so callers
        /// must not keep element references past a reset or Deserialize.
        /// </summary>
        public List<tagSingleFYZMPosData> fyzmPosDatas = new List<tagSingleFYZMPosData>();

        public UserProto007142()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            int index;
            ProtoField field = this.m_field_list[0];
            field.field_type = 0x6cL;
            // The element type name set here is the same string tagSingleFYZMPosData passes to
            // recycle_instance in its own Dispose.
            field.field_type_name = "tagSingleFYZMPosData";
            // The null and Count checks skip the loop for an empty list; each element is disposed
            // before Clear so pooled records are returned to the factory rather than just dropped.
            if ((this.fyzmPosDatas != null) && (this.fyzmPosDatas.Count > 0))
            {
                for (index = 0; index < this.fyzmPosDatas.Count; index++)
                {
                    this.fyzmPosDatas[index].Dispose();
                }
                this.fyzmPosDatas.Clear();
            }
            // An empty slot, as left after Deserialize nulls it, is bound to fyzmPosDatas;
            // otherwise whatever list the slot holds, such as fyzmPosDatas after Serialize, is
            // cleared in place.
            if (field.object_value == null)
            {
                field.object_value = this.fyzmPosDatas;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007142>("UserProto007142", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            // After the base read, slot 0's list is taken and detached from the slot, so the next
            // reset binds the slot back to fyzmPosDatas instead of clearing this list.
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            IList list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                int num;
                // Each element is cast with as, so an element of another type would be added as
                // null; the source list is then emptied so it keeps no references to records that
                // fyzmPosDatas now holds.
                for (num = 0; num < list.Count; num++)
                {
                    this.fyzmPosDatas.Add(list[num] as tagSingleFYZMPosData);
                }
                list.Clear();
            }
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is pointed at the live member list on each write, so elements added since
            // the last reset are included.
            this.m_field_list[0].object_value = this.fyzmPosDatas;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One uint slot, carrying posIndex alone.
    /// </summary>
    public class UserProto007143 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint posIndex;

        public UserProto007143()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            // Slot 0 gets type code 3 and value 0, and posIndex is zeroed to match.
            field.field_type = 3L;
            field.uint32_value = 0;
            this.posIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007143>("UserProto007143", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            // A single read fills slot 0, and posIndex then takes its value.
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.posIndex = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // posIndex is copied into slot 0 just before writing; with posIndex 3, slot 0 holds 3
            // when base.serialize_stream runs.
            this.m_field_list[0].uint32_value = this.posIndex;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Two uint slots laid out like tagSingleFYZMPosData, with posIndex in slot 0 and posNewLevel
    /// in slot 1.
    /// </summary>
    public class UserProto007144 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint posIndex;
        public uint posNewLevel;

        public UserProto007144()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            // Both slots are stamped and zeroed in index order, and each paired member is zeroed
            // right after its slot.
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.posIndex = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.posNewLevel = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007144>("UserProto007144", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // Slot 0 maps to posIndex and slot 1 to posNewLevel, in the same order Serialize uses.
            this.posIndex = field.uint32_value;
            field = this.m_field_list[1];
            this.posNewLevel = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.posIndex;
            this.m_field_list[1].uint32_value = this.posNewLevel;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One uint slot, carrying fyzmType.
    /// </summary>
    public class UserProto007145 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint fyzmType;

        public UserProto007145()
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
            this.fyzmType = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007145>("UserProto007145", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // fyzmType receives slot 0 only after reset and the base read, so it is 0 when the
            // read leaves the slot at its reset value.
            this.fyzmType = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.fyzmType;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Nested record with two uint slots plus a third slot holding a plain List&lt;uint&gt; under
    /// type code 0x67, the code also paired with List&lt;uint&gt; in UserProto008002; it is the
    /// element type of the record list in UserProto007146.
    /// </summary>
    public class tagFYZMDungeonSingleLayerGotBoxRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint layerIndex;
        public uint layerCurStar;
        /// <summary>
        /// Unlike the message lists, these uint entries are plain values with no Dispose, so reset
        /// only clears the list.
        /// </summary>
        public List<uint> gotStarBoxIndexes = new List<uint>();

        public tagFYZMDungeonSingleLayerGotBoxRecord()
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
            this.layerIndex = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.layerCurStar = 0;
            field = this.m_field_list[2];
            field.field_type = 0x67L;
            this.gotStarBoxIndexes.Clear();
            // When the slot is empty it is bound to gotStarBoxIndexes; otherwise the list it
            // already holds is cleared in place.
            if (field.object_value == null)
            {
                field.object_value = this.gotStarBoxIndexes;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagFYZMDungeonSingleLayerGotBoxRecord>("tagFYZMDungeonSingleLayerGotBoxRecord", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.layerIndex = field.uint32_value;
            field = this.m_field_list[1];
            this.layerCurStar = field.uint32_value;
            field = this.m_field_list[2];
            // The list object in slot 2 is adopted as the member itself rather than having its
            // values copied, and the slot is then nulled so the next reset binds the slot to this
            // adopted list.
            this.gotStarBoxIndexes = field.object_value as List<uint>;
            field.object_value = null;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.layerIndex;
            this.m_field_list[1].uint32_value = this.layerCurStar;
            // Slot 2 receives the member list by reference, so the base writer sees its current
            // contents.
            this.m_field_list[2].object_value = this.gotStarBoxIndexes;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Five slots: fyzmType, a list of per-layer box records in slot 1, then three uint counters in
    /// slots 2 to 4.
    /// </summary>
    public class UserProto007146 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint fyzmType;
        public List<tagFYZMDungeonSingleLayerGotBoxRecord> gotBoxRecords = new List<tagFYZMDungeonSingleLayerGotBoxRecord>();
        public uint curDungeonVita;
        public uint revertVitaNextTime;
        public uint todayBoughtVitaTimes;

        public UserProto007146()
        {
            // With 5 slots, reset, Deserialize and Serialize each use indices 0 to 4; a new member
            // needs a higher count here and the next index in all three methods.
            this.m_field_size = 5L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            int index;
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.fyzmType = 0;
            field = this.m_field_list[1];
            field.field_type = 0x6cL;
            field.field_type_name = "tagFYZMDungeonSingleLayerGotBoxRecord";
            // Records still held from an earlier use are disposed back to the pool one by one
            // before the list is cleared.
            if ((this.gotBoxRecords != null) && (this.gotBoxRecords.Count > 0))
            {
                for (index = 0; index < this.gotBoxRecords.Count; index++)
                {
                    this.gotBoxRecords[index].Dispose();
                }
                this.gotBoxRecords.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.gotBoxRecords;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            // The uint slots after the list slot are reset the same way as slot 0, each with its
            // own index.
            field = this.m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curDungeonVita = 0;
            field = this.m_field_list[3];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.revertVitaNextTime = 0;
            field = this.m_field_list[4];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.todayBoughtVitaTimes = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007146>("UserProto007146", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.fyzmType = field.uint32_value;
            field = this.m_field_list[1];
            // Slot 1 is handled like the list in UserProto007142: the list is detached, its
            // elements are moved into gotBoxRecords, and then it is emptied, while the uint slots
            // around it are read directly.
            IList list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                int num;
                for (num = 0; num < list.Count; num++)
                {
                    this.gotBoxRecords.Add(list[num] as tagFYZMDungeonSingleLayerGotBoxRecord);
                }
                list.Clear();
            }
            field = this.m_field_list[2];
            this.curDungeonVita = field.uint32_value;
            field = this.m_field_list[3];
            this.revertVitaNextTime = field.uint32_value;
            field = this.m_field_list[4];
            this.todayBoughtVitaTimes = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.fyzmType;
            // The record list goes in by reference, between the uint slots that come before and
            // after it in index order.
            this.m_field_list[1].object_value = this.gotBoxRecords;
            this.m_field_list[2].uint32_value = this.curDungeonVita;
            this.m_field_list[3].uint32_value = this.revertVitaNextTime;
            this.m_field_list[4].uint32_value = this.todayBoughtVitaTimes;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Three uint slots: fyzmType, layerIndex and boxIndex, at indices 0, 1 and 2.
    /// </summary>
    public class UserProto007147 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint fyzmType;
        public uint layerIndex;
        public uint boxIndex;

        public UserProto007147()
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
            this.fyzmType = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.layerIndex = 0;
            field = this.m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.boxIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007147>("UserProto007147", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.fyzmType = field.uint32_value;
            field = this.m_field_list[1];
            this.layerIndex = field.uint32_value;
            field = this.m_field_list[2];
            this.boxIndex = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.fyzmType;
            this.m_field_list[1].uint32_value = this.layerIndex;
            this.m_field_list[2].uint32_value = this.boxIndex;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Has the same three uint slots and order as UserProto007147; the two differ only in class
    /// name, which also keys their separate pools.
    /// </summary>
    public class UserProto007148 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint fyzmType;
        public uint layerIndex;
        public uint boxIndex;

        public UserProto007148()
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
            this.fyzmType = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.layerIndex = 0;
            field = this.m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.boxIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007148>("UserProto007148", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.fyzmType = field.uint32_value;
            field = this.m_field_list[1];
            this.layerIndex = field.uint32_value;
            field = this.m_field_list[2];
            this.boxIndex = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.fyzmType;
            this.m_field_list[1].uint32_value = this.layerIndex;
            this.m_field_list[2].uint32_value = this.boxIndex;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One uint slot, carrying fyzmType.
    /// </summary>
    public class UserProto007149 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint fyzmType;

        public UserProto007149()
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
            this.fyzmType = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007149>("UserProto007149", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.fyzmType = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.fyzmType;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Four uint slots: fyzmType followed by the same three counters that UserProto007146 keeps in
    /// its slots 2 to 4, without the record list.
    /// </summary>
    public class UserProto007150 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint fyzmType;
        public uint curDungeonVita;
        public uint revertVitaNextTime;
        public uint todayBoughtVitaTimes;

        public UserProto007150()
        {
            // Four slots, so indices 0 to 3; the counters sit one index lower here than in
            // UserProto007146 because there is no list slot.
            this.m_field_size = 4L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.fyzmType = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.curDungeonVita = 0;
            field = this.m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.revertVitaNextTime = 0;
            field = this.m_field_list[3];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.todayBoughtVitaTimes = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007150>("UserProto007150", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // Values are copied back slot by slot in index order; for example, slots holding 1, 5,
            // 0, 2 give fyzmType 1, curDungeonVita 5, revertVitaNextTime 0 and
            // todayBoughtVitaTimes 2.
            this.fyzmType = field.uint32_value;
            field = this.m_field_list[1];
            this.curDungeonVita = field.uint32_value;
            field = this.m_field_list[2];
            this.revertVitaNextTime = field.uint32_value;
            field = this.m_field_list[3];
            this.todayBoughtVitaTimes = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.fyzmType;
            this.m_field_list[1].uint32_value = this.curDungeonVita;
            this.m_field_list[2].uint32_value = this.revertVitaNextTime;
            this.m_field_list[3].uint32_value = this.todayBoughtVitaTimes;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Has no fields, so reset is empty and both directions only call the base stream routines.
    /// </summary>
    public class UserProto007151 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007151()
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
            ProtoFactory.Instance().recycle_instance<UserProto007151>("UserProto007151", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One uint slot, carrying effectiveOnlineTime.
    /// </summary>
    public class UserProto007152 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint effectiveOnlineTime;

        public UserProto007152()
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
            this.effectiveOnlineTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007152>("UserProto007152", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.effectiveOnlineTime = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.effectiveOnlineTime;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One uint slot, named type.
    /// </summary>
    public class UserProto007153 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint type;

        public UserProto007153()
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
            this.type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007153>("UserProto007153", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.type = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.type;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Same single uint slot named type as UserProto007153, with its own pool name.
    /// </summary>
    public class UserProto007154 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint type;

        public UserProto007154()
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
            this.type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007154>("UserProto007154", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.type = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.type;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Three uint slots: fyzmType, layerIndex and layerCurStar.
    /// </summary>
    public class UserProto007156 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint fyzmType;
        public uint layerIndex;
        public uint layerCurStar;

        public UserProto007156()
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
            this.fyzmType = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.layerIndex = 0;
            field = this.m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.layerCurStar = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007156>("UserProto007156", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.fyzmType = field.uint32_value;
            field = this.m_field_list[1];
            this.layerIndex = field.uint32_value;
            field = this.m_field_list[2];
            this.layerCurStar = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.fyzmType;
            this.m_field_list[1].uint32_value = this.layerIndex;
            this.m_field_list[2].uint32_value = this.layerCurStar;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Has no fields; m_field_size is 0, so reset is empty.
    /// </summary>
    public class UserProto007157 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007157()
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
            ProtoFactory.Instance().recycle_instance<UserProto007157>("UserProto007157", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One uint slot, carrying effectiveOnlineTime, with the same layout as UserProto007152.
    /// </summary>
    public class UserProto007158 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint effectiveOnlineTime;

        public UserProto007158()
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
            this.effectiveOnlineTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007158>("UserProto007158", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.effectiveOnlineTime = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.effectiveOnlineTime;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One uint slot, named type.
    /// </summary>
    public class UserProto007159 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint type;

        public UserProto007159()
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
            this.type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007159>("UserProto007159", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.type = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.type;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One uint slot named type, with the same layout as UserProto007159.
    /// </summary>
    public class UserProto007160 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint type;

        public UserProto007160()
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
            this.type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007160>("UserProto007160", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.type = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.type;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Three uint slots, taskType, finishTimes and getLevel; it is the element type of the
    /// finishInfos list in UserProto008002, whose reset disposes these records back to the pool.
    /// </summary>
    public class tagProtoSingleTaskFinishInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint taskType;
        public uint finishTimes;
        public uint getLevel;

        public tagProtoSingleTaskFinishInfo()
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
            this.taskType = 0;
            field = this.m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.finishTimes = 0;
            field = this.m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.getLevel = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagProtoSingleTaskFinishInfo>("tagProtoSingleTaskFinishInfo", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.taskType = field.uint32_value;
            field = this.m_field_list[1];
            this.finishTimes = field.uint32_value;
            field = this.m_field_list[2];
            this.getLevel = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The members go into slots 0 to 2 in declaration order before the base writer runs.
            this.m_field_list[0].uint32_value = this.taskType;
            this.m_field_list[1].uint32_value = this.finishTimes;
            this.m_field_list[2].uint32_value = this.getLevel;
            base.serialize_stream(stream);
        }
    }
}
