/*
 * Carries one uint, panelIndex, through field slot 0: Serialize copies it into the slot before
 * writing, and Deserialize resets the slot to 0, reads, then copies the slot value back.
 */
using System;
namespace Proto {
    public class UserProto025061 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint panelIndex;
        public UserProto025061() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.panelIndex = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025061", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.panelIndex;
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Resetting first means that if the reader leaves the slot untouched, panelIndex reads
            // as 0 rather than a value from an earlier use of this pooled object.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.panelIndex = field.uint32_value;
            return;

        }
    }
}
