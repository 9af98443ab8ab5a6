/*
 * Two pooled messages: UserProto017011 has no fields and only calls the base stream routines, and
 * UserProto017012 carries one unsigned value, cdExpiredTime, in slot 0. Each constructor sets
 * m_field_size before init_fields and reset, so the slot list exists when reset writes to it.
 */
namespace Proto {
    public class UserProto017011 : ProtoMessage, System.IDisposable, IObjectInPool {
        public UserProto017011() {
            m_field_size = 0;
            this.init_fields();
            this.reset();
        }
        public void reset() {
        
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017011>("UserProto017011", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
        }
    }

    public class UserProto017012 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint cdExpiredTime;
        public UserProto017012() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.cdExpiredTime = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017012>("UserProto017012", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.cdExpiredTime;
            this.serialize_stream(stream: stream);
        }
        /// <summary>
        /// reset zeroes the field and slot first, so a value left over from this instance's last
        /// pooled use cannot survive a read that does not set slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            this.cdExpiredTime = this.m_field_list[0].uint32_value;
        }
    }

}
