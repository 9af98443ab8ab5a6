/*
 * Moves one list of uint values to and from a stream through a single ProtoMessage field slot:
 * Serialize copies the list into slot 0 before writing, and Deserialize resets, reads, then takes
 * the list back from that slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
    public class UserProto025058 : ProtoMessage, System.IDisposable, IObjectInPool {
        public List<uint> getBonusList = new List<uint>();
        public UserProto025058() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Empties getBonusList and links slot 0 to it, or clears whatever list the slot already
        /// holds.
        /// </summary>
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 103;
            this.getBonusList.Clear();
            if (field.object_value == null) {
                field.object_value = this.getBonusList;
            }
            else {
                (field.object_value as IList).Clear();
            }
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025058", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].object_value = this.getBonusList;
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Adopts the reader's list object itself rather than copying its items; nulling the
            // slot lets the next reset relink it to this list.
            this.getBonusList = field.object_value as List<uint>;
            field.object_value = null;
            return;

        }
    }
}
