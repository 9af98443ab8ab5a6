/*
 * Holds a list of tagSingleRechargeValueAddupBonusActivityInfo messages in field slot 0. Serialize
 * hands the list to the slot before writing; Deserialize resets, reads, and copies the decoded
 * elements into rechargeValueAddupInfos. Each element in turn carries its own nested list of bonus
 * nodes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
    public class UserProto025072 : ProtoMessage, System.IDisposable, IObjectInPool {
        public List<tagSingleRechargeValueAddupBonusActivityInfo> rechargeValueAddupInfos = new List<tagSingleRechargeValueAddupBonusActivityInfo>();
        public UserProto025072() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "tagSingleRechargeValueAddupBonusActivityInfo";
            // Old elements are disposed one by one before the list is cleared, so each is handed
            // back to ProtoFactory under its own class name.
            if (this.rechargeValueAddupInfos != null && this.rechargeValueAddupInfos.Count > 0) {
                for(int i=0; i<this.rechargeValueAddupInfos.Count; ++i) {
                    this.rechargeValueAddupInfos[i].Dispose();
                }
                this.rechargeValueAddupInfos.Clear();
            }
            if (field.object_value == null) {
                field.object_value = this.rechargeValueAddupInfos;
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025072", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].object_value = this.rechargeValueAddupInfos;
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            // The reader's list is detached from the slot, its elements copied over and the list
            // cleared; a null slot leaves rechargeValueAddupInfos empty after reset.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null) {
                for(int i=0; i<list.Count; ++i) {
                    this.rechargeValueAddupInfos.Add(list[i] as tagSingleRechargeValueAddupBonusActivityInfo);
                }
                list.Clear();
            }
            return;

        }
    }
}
