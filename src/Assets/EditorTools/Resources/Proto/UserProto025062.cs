/*
 * Pairs a uint panelIndex in slot 0 with a list of tagGainLuckyBigBonusData messages in slot 1.
 * Serialize fills both slots before writing; Deserialize resets, reads, copies the uint, then
 * moves each decoded element into gainerData and empties the reader's list. The slot index each
 * member uses is the same in reset, Serialize and Deserialize, and must stay so.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
    public class UserProto025062 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint panelIndex;
        public List<tagGainLuckyBigBonusData> gainerData = new List<tagGainLuckyBigBonusData>();
        public UserProto025062() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Slot 0 gets code 3 and value 0; slot 1 gets code 108 with the element class name, and
        /// its old elements are disposed before the list is cleared.
        /// </summary>
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.panelIndex = 0;
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "tagGainLuckyBigBonusData";
            if (this.gainerData != null && this.gainerData.Count > 0) {
                for(int i=0; i<this.gainerData.Count; ++i) {
                    this.gainerData[i].Dispose();
                }
                this.gainerData.Clear();
            }
            if (field.object_value == null) {
                field.object_value = this.gainerData;
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025062", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.panelIndex;
            this.m_field_list[1].object_value = this.gainerData;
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
            // The slot is nulled before copying, so the next reset relinks it to gainerData
            // instead of clearing the reader's list.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null) {
                for(int i=0; i<list.Count; ++i) {
                    this.gainerData.Add(list[i] as tagGainLuckyBigBonusData);
                }
                list.Clear();
            }
            return;

        }
    }
}
