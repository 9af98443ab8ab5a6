/*
 * Pairs a uint panelIndex with a list of playerName strings, stored in field slots 0 and 1.
 * Serialize copies both into the slots before writing, and Deserialize resets, reads, then takes
 * the values back out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
    public class UserProto025064 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint panelIndex;
        public List<string> playerName = new List<string>();
        public UserProto025064() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.panelIndex = 0;
            field = m_field_list[1];
            // Code 107 is used here for the List<string> slot, in contrast with 103 for List<uint>
            // and 108 for message lists.
            field.field_type = 107;
            this.playerName.Clear();
            if (field.object_value == null) {
                field.object_value = this.playerName;
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025064", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.panelIndex;
            this.m_field_list[1].object_value = this.playerName;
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
            // playerName becomes the reader's own list object, not a copy; the slot is then nulled
            // so the next reset clears and relinks this list.
            this.playerName = field.object_value as List<string>;
            field.object_value = null;
            return;

        }
    }
}
