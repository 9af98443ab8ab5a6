/*
 * Message pairing a uint32 panelIndex in slot 0 with a nested tagYungouCurRoundData in slot 1 of
 * the inherited field list. The nested object comes from the factory pool and is reset in place
 * rather than replaced; its reference goes into slot 1 for serialize_stream and is taken back out
 * after unserialize_stream.
 */
using System;
namespace Proto {
    public class tagSingleYungouActivityData : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint panelIndex;
        /// <summary>
        /// The field initializer runs before the constructor body, so the constructor's reset
        /// normally finds roundData set and resets it in place.
        /// </summary>
        public tagYungouCurRoundData roundData = ProtoFactory.Instance().create_instance("tagYungouCurRoundData") as tagYungouCurRoundData;
        public tagSingleYungouActivityData() {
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
            field.field_type = 8;
            field.field_type_name = "tagYungouCurRoundData";
            if (this.roundData != null) {
                this.roundData.reset();
            }
            else {
                this.roundData = ProtoFactory.Instance().create_instance("tagYungouCurRoundData") as tagYungouCurRoundData;
            }
            field.object_value = this.roundData;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("tagSingleYungouActivityData", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.panelIndex;
            this.m_field_list[1].object_value = this.roundData;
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
            // If slot 1 now holds a different object, the old roundData goes back to the pool; the
            // same instance is kept. A slot value that is not a tagYungouCurRoundData leaves
            // roundData null, and the next reset creates a fresh one.
            if (this.roundData != null && this.roundData != field.object_value) {
                this.roundData.Dispose();
            }
            this.roundData = field.object_value as tagYungouCurRoundData;
            // Clearing the slot leaves roundData as the only holder of the reference; Serialize
            // and reset put it back before use.
            field.object_value = null;
            return;

        }
    }
}
