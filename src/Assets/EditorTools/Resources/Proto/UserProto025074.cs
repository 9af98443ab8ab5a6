/*
 * Carries panelIndex and totalRechargedValue as uints in slots 0 and 1 and a list of uint indexes
 * in slot 2. Serialize copies all three into their slots and writes; Deserialize resets, reads,
 * copies the two uints and adopts the decoded list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
    public class UserProto025074 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint panelIndex;
        public uint totalRechargedValue;
        public List<uint> gotBonusIndexes = new List<uint>();
        public UserProto025074() {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.panelIndex = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.totalRechargedValue = 0;
            // Slot 2 takes code 103 for a uint list; gotBonusIndexes is emptied and linked to the
            // slot unless the slot still holds another list, which is cleared instead.
            field = m_field_list[2];
            field.field_type = 103;
            this.gotBonusIndexes.Clear();
            if (field.object_value == null) {
                field.object_value = this.gotBonusIndexes;
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025074", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.panelIndex;
            this.m_field_list[1].uint32_value = this.totalRechargedValue;
            this.m_field_list[2].object_value = this.gotBonusIndexes;
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.panelIndex = field.uint32_value;
            field = m_field_list[1];
            this.totalRechargedValue = field.uint32_value;
            field = m_field_list[2];
            // The reader's list object replaces gotBonusIndexes; nulling the slot makes the next
            // reset relink it to this list.
            this.gotBonusIndexes = field.object_value as List<uint>;
            field.object_value = null;
            return;

        }
    }
}
