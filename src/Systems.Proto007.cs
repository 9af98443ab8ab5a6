/*
 * Carries one unsigned count in slot 0 under code 3, the code paired with uint32_value. Serialize
 * copies todayChallengedCount into the slot before writing, and Deserialize resets it to zero,
 * reads the stream, then copies the slot back. Dispose returns the instance to the factory pool
 * rather than freeing it.
 */
namespace Proto {
    public class UserProto017010 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint todayChallengedCount;
        public UserProto017010() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.todayChallengedCount = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017010>("UserProto017010", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.todayChallengedCount;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            this.todayChallengedCount = this.m_field_list[0].uint32_value;
        }
    }

}
