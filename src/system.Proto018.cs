/*
 * Three pooled messages built only from unsigned 32-bit values. Two carry a signType and a
 * repairSignTime, one of them also adding todayMarkedTime, and serverGotLevelBonusNumberData holds
 * a target level and a bonus number. Each public field is mirrored in a ProtoField slot of code 3
 * at a fixed index. Serialize copies fields into slots and then calls serialize_stream, and
 * Deserialize calls reset, then unserialize_stream, then copies the slots back, so the index a
 * field uses in reset, Serialize and Deserialize has to match.
 */
namespace Proto {
    public class UserProto018003 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint signType;
        public uint repairSignTime;
        public UserProto018003() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            // Slot 0 holds signType and slot 1 holds repairSignTime; reordering one method without
            // the others would swap the two values in the stream.
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.signType = 0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.repairSignTime = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto018003>("UserProto018003", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.signType;
            this.m_field_list[1].uint32_value = this.repairSignTime;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.signType = field.uint32_value;
            field = this.m_field_list[1];
            this.repairSignTime = field.uint32_value;
        }
    }

    public class UserProto018004 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint signType;
        public uint todayMarkedTime;
        public uint repairSignTime;
        public UserProto018004() {
            // Three slots for three fields; the count must be set before init_fields and reset,
            // which index slots 0 to 2.
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.signType = 0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.todayMarkedTime = 0;
            // In this message repairSignTime sits at index 2, after todayMarkedTime, whereas
            // UserProto018003 keeps it at index 1.
            field = this.m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.repairSignTime = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto018004>("UserProto018004", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.signType;
            this.m_field_list[1].uint32_value = this.todayMarkedTime;
            this.m_field_list[2].uint32_value = this.repairSignTime;
            this.serialize_stream(stream: stream);
        }
        /// <summary>
        /// Fields are read back in slot order 0, 1, 2 after reset has zeroed all three.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.signType = field.uint32_value;
            field = this.m_field_list[1];
            this.todayMarkedTime = field.uint32_value;
            field = this.m_field_list[2];
            this.repairSignTime = field.uint32_value;
        }
    }

    /// <summary>
    /// Two counters in slots 0 and 1; reset zeroes both so a recycled instance starts from zero
    /// before it is reused.
    /// </summary>
    public class serverGotLevelBonusNumberData : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint targetLevel;
        public uint gotBonusNumber;
        public serverGotLevelBonusNumberData() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.targetLevel = 0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.gotBonusNumber = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<serverGotLevelBonusNumberData>("serverGotLevelBonusNumberData", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.targetLevel;
            this.m_field_list[1].uint32_value = this.gotBonusNumber;
            this.serialize_stream(stream: stream);
        }
        /// <summary>
        /// Reset runs first, so either value the stream does not set stays at zero instead of
        /// keeping an older value.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.targetLevel = field.uint32_value;
            field = this.m_field_list[1];
            this.gotBonusNumber = field.uint32_value;
        }
    }

}
