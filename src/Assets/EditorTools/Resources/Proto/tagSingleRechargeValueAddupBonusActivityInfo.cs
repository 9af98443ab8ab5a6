/*
 * Used as the element type of UserProto025072's list: panelIndex, selfActivityStartUnixtime and
 * selfActivityFinishUnixtime as uints in slots 0 to 2, and a list of
 * tagSingleRechargeValueAddupBonusNodeConfig nodes in slot 3. Serialize fills all four slots and
 * writes; Deserialize resets, reads, copies the uints and moves decoded nodes into bonusNodeInfos.
 * Its Dispose only hands the instance to ProtoFactory; nested nodes are released when reset runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
    public class tagSingleRechargeValueAddupBonusActivityInfo : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint panelIndex;
        public uint selfActivityStartUnixtime;
        public uint selfActivityFinishUnixtime;
        public List<tagSingleRechargeValueAddupBonusNodeConfig> bonusNodeInfos = new List<tagSingleRechargeValueAddupBonusNodeConfig>();
        public tagSingleRechargeValueAddupBonusActivityInfo() {
            m_field_size = 4;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Slots 0 to 2 get code 3 and value 0; slot 3 gets code 108 and the node class name.
        /// </summary>
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.panelIndex = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.selfActivityStartUnixtime = 0;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.selfActivityFinishUnixtime = 0;
            field = m_field_list[3];
            field.field_type = 108;
            field.field_type_name = "tagSingleRechargeValueAddupBonusNodeConfig";
            // Each old node is disposed, which hands it back to ProtoFactory, before the list is
            // cleared; this happens on every reset, including the one at the start of Deserialize.
            if (this.bonusNodeInfos != null && this.bonusNodeInfos.Count > 0) {
                for(int i=0; i<this.bonusNodeInfos.Count; ++i) {
                    this.bonusNodeInfos[i].Dispose();
                }
                this.bonusNodeInfos.Clear();
            }
            if (field.object_value == null) {
                field.object_value = this.bonusNodeInfos;
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
        /// <summary>
        /// Only this instance goes to ProtoFactory; bonusNodeInfos keeps its nodes until reset is
        /// called.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("tagSingleRechargeValueAddupBonusActivityInfo", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.panelIndex;
            this.m_field_list[1].uint32_value = this.selfActivityStartUnixtime;
            this.m_field_list[2].uint32_value = this.selfActivityFinishUnixtime;
            this.m_field_list[3].object_value = this.bonusNodeInfos;
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            this.panelIndex = field.uint32_value;
            field = m_field_list[1];
            this.selfActivityStartUnixtime = field.uint32_value;
            field = m_field_list[2];
            this.selfActivityFinishUnixtime = field.uint32_value;
            field = m_field_list[3];
            // The slot is nulled before its items are copied, so the next reset relinks it to
            // bonusNodeInfos; an item of another type becomes null through the as cast.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null) {
                for(int i=0; i<list.Count; ++i) {
                    this.bonusNodeInfos.Add(list[i] as tagSingleRechargeValueAddupBonusNodeConfig);
                }
                list.Clear();
            }
            return;

        }
    }
}
