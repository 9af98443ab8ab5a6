/*
 * Defines a message with no fields: the constructor sizes zero slots, reset has nothing to clear,
 * and Serialize and Deserialize call the shared stream routines directly, so no payload values are
 * written or read.
 */
using System;
namespace Proto {
    public class UserProto025071 : ProtoMessage, System.IDisposable, IObjectInPool {
        public UserProto025071() {
            m_field_size = 0;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance("UserProto025071", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.serialize_stream(stream);
            return;
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            return;

        }
    }
}
