/*
 * Wraps one unsigned chapterID in a one-slot ProtoMessage. The value is copied into slot 0 before
 * writing and read from slot 0 after a reset and read.
 */
namespace Proto
{
    using System;
    public class UserProto001066 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint chapterID;
        public UserProto001066()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.chapterID = 0;
        }

        public void Dispose()
        {
            // Dispose returns the instance to ProtoFactory's pool under the type name; it does not
            // zero chapterID, which is left to reset.
            ProtoFactory.Instance().recycle_instance<UserProto001066>("UserProto001066", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.chapterID;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset comes first so a read that leaves slot 0 unset yields 0.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.chapterID = field.uint32_value;
        }
    }
}
