/*
 * Pairs two unsigned values, curStepID and curNodeIndex, with slots 0 and 1 of a ProtoMessage. The
 * constructor sizes the list to two before init_fields and reset. Serialize copies both values
 * into the slots and then writes, and Deserialize resets, reads, then copies both back.
 */
namespace Proto
{
    using System;
    public class UserProto001062 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curStepID;
        public uint curNodeIndex;
        public UserProto001062()
        {
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.curStepID = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.curNodeIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001062>("UserProto001062", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.curStepID;
            this.m_field_list[1].uint32_value = this.curNodeIndex;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Without this reset, a slot missing from the stream would keep the value from this
            // instance's previous use, which matters because Dispose recycles instances.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.curStepID = field.uint32_value;
            field = this.m_field_list[1];
            this.curNodeIndex = field.uint32_value;
        }
    }
}
