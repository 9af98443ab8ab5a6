/*
 * Carries an unsigned target rank and a bool in two slots. The rank uses code 3 with uint32_value,
 * and the bool uses code 10 stored in int32_value: Serialize writes 1 for true and 0 for false,
 * and Deserialize treats any nonzero value as true. Deserialize resets both first, so a recycled
 * instance starts from zero and false.
 */
namespace Proto {
    public class UserProto017007 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint challengeTargetRank;
        public bool quickFinish;
        public UserProto017007() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.challengeTargetRank = 0;
            field = this.m_field_list[1];
            field.field_type = 10;
            field.int32_value = 0;
            this.quickFinish = false;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017007>("UserProto017007", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.challengeTargetRank;
            this.m_field_list[1].int32_value = this.quickFinish ? 1 : 0;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.challengeTargetRank = field.uint32_value;
            field = this.m_field_list[1];
            this.quickFinish = field.int32_value != 0;
        }
    }

}
