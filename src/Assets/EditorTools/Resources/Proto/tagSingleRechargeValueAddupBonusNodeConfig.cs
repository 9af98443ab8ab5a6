/*
 * Describes one bonus node: a uint needRechargeCash in slot 0 and a list of tagSingleItemInfo
 * items in slot 1, used as the element type of bonusNodeInfos in
 * tagSingleRechargeValueAddupBonusActivityInfo. Serialize fills both slots and writes; Deserialize
 * resets, reads, copies the uint and moves decoded items into bonusItemList, emptying the reader's
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
    public class tagSingleRechargeValueAddupBonusNodeConfig : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint needRechargeCash;
        public List<tagSingleItemInfo> bonusItemList = new List<tagSingleItemInfo>();
        public tagSingleRechargeValueAddupBonusNodeConfig() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.needRechargeCash = 0;
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "tagSingleItemInfo";
            // Items are disposed before the list is cleared; a reset of the parent activity entry,
            // which disposes this node, still leaves these items in place until this node's own
            // reset runs.
            if (this.bonusItemList != null && this.bonusItemList.Count > 0) {
                for(int i=0; i<this.bonusItemList.Count; ++i) {
                    this.bonusItemList[i].Dispose();
                }
                this.bonusItemList.Clear();
            }
            if (field.object_value == null) {
                field.object_value = this.bonusItemList;
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("tagSingleRechargeValueAddupBonusNodeConfig", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.needRechargeCash;
            this.m_field_list[1].object_value = this.bonusItemList;
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            this.needRechargeCash = field.uint32_value;
            field = m_field_list[1];
            // Detaching the reader's list from the slot lets the next reset relink the slot to
            // bonusItemList; a null slot leaves bonusItemList empty.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null) {
                for(int i=0; i<list.Count; ++i) {
                    this.bonusItemList.Add(list[i] as tagSingleItemInfo);
                }
                list.Clear();
            }
            return;

        }
    }
}
