/*
 * Carries two 64-bit unsigned values through the proto stream, each in its own slot of type code
 * 4, which is paired with uint64_value. Serialize copies both fields into slots 0 and 1 before
 * writing, and Deserialize resets both to zero, reads, and copies them back in the same order.
 */
namespace Proto {
    public class UserProto017020 : ProtoMessage, System.IDisposable, IObjectInPool {
        public ulong challengerFightPower;
        public ulong defenderFightPower;
        public UserProto017020() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            // The slots must match the field order used in Serialize and Deserialize: index 0
            // holds the challenger value and index 1 the defender value.
            field.field_type = 4;
            field.uint64_value = 0;
            this.challengerFightPower = 0;
            field = this.m_field_list[1];
            field.field_type = 4;
            field.uint64_value = 0;
            this.defenderFightPower = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017020>("UserProto017020", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint64_value = this.challengerFightPower;
            this.m_field_list[1].uint64_value = this.defenderFightPower;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.challengerFightPower = field.uint64_value;
            field = this.m_field_list[1];
            this.defenderFightPower = field.uint64_value;
        }
    }

}
