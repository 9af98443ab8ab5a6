/*
 * Carries two uints, panelIndex and bonusIndex, in field slots 0 and 1; Serialize copies both into
 * their slots and writes, and Deserialize zeroes them, reads, and copies both back.
 */
using System;
namespace Proto {
    public class UserProto025075 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint panelIndex;
        public uint bonusIndex;
        public UserProto025075() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Both slots use code 3, the code every uint field in these files gets, and start at 0
        /// along with their members.
        /// </summary>
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.panelIndex = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.bonusIndex = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025075", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.panelIndex;
            this.m_field_list[1].uint32_value = this.bonusIndex;
            this.serialize_stream(stream);
            return;
        }
        /// <summary>
        /// Reset comes first so that values from an earlier use of this pooled object cannot
        /// survive a read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.panelIndex = field.uint32_value;
            field = m_field_list[1];
            this.bonusIndex = field.uint32_value;
            return;

        }
    }
}
