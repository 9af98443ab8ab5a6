/*
 * Holds a list of tagSingleYungouActivityData messages and moves it through field slot 0: the
 * constructor sizes one slot, Serialize hands the list to that slot before writing, and
 * Deserialize resets, reads, then copies the decoded elements into datas.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
    public class UserProto025060 : ProtoMessage, System.IDisposable, IObjectInPool {
        public List<tagSingleYungouActivityData> datas = new List<tagSingleYungouActivityData>();
        public UserProto025060() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Code 108 is paired with the element's class name, as for every message list in these
        /// files.
        /// </summary>
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "tagSingleYungouActivityData";
            // Old elements are disposed before the list is cleared; on a fresh list with Count 0
            // the loop is skipped.
            if (this.datas != null && this.datas.Count > 0) {
                for(int i=0; i<this.datas.Count; ++i) {
                    this.datas[i].Dispose();
                }
                this.datas.Clear();
            }
            if (field.object_value == null) {
                field.object_value = this.datas;
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025060", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].object_value = this.datas;
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null) {
                for(int i=0; i<list.Count; ++i) {
                    // A list item that is not a tagSingleYungouActivityData is added as null by
                    // the as cast.
                    this.datas.Add(list[i] as tagSingleYungouActivityData);
                }
                list.Clear();
            }
            return;

        }
    }
}
