/*
 * Used as the element type of UserProto025062.gainerData: roundInex, openBonusTime and
 * gainerCareer as uints and gainerName as a string, in slots 0 to 3. Serialize copies the four
 * members into their slots and writes; Deserialize resets, reads, and copies them back. Dispose
 * returns the instance to ProtoFactory, which is how the owning list's reset releases old
 * elements.
 */
using System;
namespace Proto {
    public class tagGainLuckyBigBonusData : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint roundInex;
        public uint openBonusTime;
        public string gainerName = string.Empty;
        public uint gainerCareer;
        public tagGainLuckyBigBonusData() {
            m_field_size = 4;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.roundInex = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.openBonusTime = 0;
            // Slot 2 is the only string slot here and takes code 7; both the slot and gainerName
            // start as an empty string, not null.
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = string.Empty;
            this.gainerName = string.Empty;
            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.gainerCareer = 0;
        }
        /// <summary>
        /// Passes the class name as the key, as each message class here does with its own name.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("tagGainLuckyBigBonusData", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.roundInex;
            this.m_field_list[1].uint32_value = this.openBonusTime;
            this.m_field_list[2].string_value = this.gainerName;
            this.m_field_list[3].uint32_value = this.gainerCareer;
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.roundInex = field.uint32_value;
            field = m_field_list[1];
            this.openBonusTime = field.uint32_value;
            field = m_field_list[2];
            this.gainerName = field.string_value;
            field = m_field_list[3];
            this.gainerCareer = field.uint32_value;
            return;

        }
    }
}
