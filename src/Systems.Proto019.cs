/*
 * Two pooled messages with the same layout, each carrying one unsigned level in slot 0 under code
 * 3. Serialize copies level into the slot before serialize_stream, and Deserialize resets level to
 * zero, reads, then copies the slot back. Dispose returns each object to ProtoFactory under its
 * own class name.
 */
namespace Proto {
    public class UserProto018011 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint level;
        public UserProto018011() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.level = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto018011>("UserProto018011", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.level;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            this.level = this.m_field_list[0].uint32_value;
        }
    }

    public class UserProto018012 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint level;
        public UserProto018012() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.level = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto018012>("UserProto018012", this);
        }
        /// <summary>
        /// The slot is written right before serialize_stream, so the value sent is whatever level
        /// holds at that moment, including changes made after construction or reading.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.level;
            this.serialize_stream(stream: stream);
        }
        /// <summary>
        /// Reading starts with reset so a recycled instance does not keep its previous level when
        /// the stream leaves slot 0 unchanged.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            this.level = this.m_field_list[0].uint32_value;
        }
    }

}
