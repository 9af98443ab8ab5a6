/*
 * Two pooled messages: UserProto017013 has no fields and only runs the base stream routines, while
 * UserProto017014 carries a single unsigned count in slot 0. For the count, Serialize copies the
 * field into the slot before writing, and Deserialize resets it to zero first, so if the stream
 * leaves the slot untouched the result is 0.
 */
namespace Proto {
    public class UserProto017013 : ProtoMessage, System.IDisposable, IObjectInPool {
        public UserProto017013() {
            m_field_size = 0;
            this.init_fields();
            this.reset();
        }
        public void reset() {
        
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017013>("UserProto017013", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
        }
    }

    public class UserProto017014 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint todayChallengeBuyCount;
        public UserProto017014() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.todayChallengeBuyCount = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017014>("UserProto017014", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.todayChallengeBuyCount;
            this.serialize_stream(stream: stream);
        }
        /// <summary>
        /// reset runs before reading so a value from an earlier use of this pooled instance is not
        /// carried into the new one.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            this.todayChallengeBuyCount = this.m_field_list[0].uint32_value;
        }
    }

}
