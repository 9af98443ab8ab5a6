/*
 * Carries five uint values, panelIndex, dayIndex, roundId, remainderCount and playerBuyCount, in
 * field slots 0 to 4 in that order. Serialize copies each into its slot and writes; Deserialize
 * resets all five to 0, reads, and copies each slot back. The slot index a value uses must be the
 * same in reset, Serialize and Deserialize, or values land in the wrong member.
 */
using System;
namespace Proto {
    public class UserProto025070 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint panelIndex;
        public uint dayIndex;
        public uint roundId;
        public uint remainderCount;
        public uint playerBuyCount;
        public UserProto025070() {
            // Five slots, one per uint member, indexed 0 to 4 below.
            m_field_size = 5;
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
            this.dayIndex = 0;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.roundId = 0;
            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.remainderCount = 0;
            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            this.playerBuyCount = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025070", this);
        }
        /// <summary>
        /// Members are copied at call time, so a member changed after this call is not written.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.panelIndex;
            this.m_field_list[1].uint32_value = this.dayIndex;
            this.m_field_list[2].uint32_value = this.roundId;
            this.m_field_list[3].uint32_value = this.remainderCount;
            this.m_field_list[4].uint32_value = this.playerBuyCount;
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            // Every slot and member is zeroed before reading, so a pooled instance carries nothing
            // over from its previous message if the reader leaves a slot unset.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.panelIndex = field.uint32_value;
            field = m_field_list[1];
            this.dayIndex = field.uint32_value;
            field = m_field_list[2];
            this.roundId = field.uint32_value;
            field = m_field_list[3];
            this.remainderCount = field.uint32_value;
            field = m_field_list[4];
            this.playerBuyCount = field.uint32_value;
            return;

        }
    }
}
