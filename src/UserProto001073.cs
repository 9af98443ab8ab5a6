/*
 * Carries three unsigned values, findType, type and times, in slots 0 to 2 of a ProtoMessage. The
 * constructor sizes the list to three before init_fields and reset. Serialize copies each value
 * into its slot before writing, and Deserialize resets, reads, then copies the slots back in the
 * same index order.
 */
namespace Proto
{
    using System;
    public class UserProto001073 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint findType;
        public uint type;
        public uint times;
        public UserProto001073()
        {
            this.m_field_size = 3L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            // Each slot gets type code 3 and value 0, the same pairing this code uses wherever it
            // stores a uint32_value.
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.findType = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.type = 0;
            protoField = this.m_field_list[2];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.times = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001073>("UserProto001073", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.findType;
            this.m_field_list[1].uint32_value = this.type;
            this.m_field_list[2].uint32_value = this.times;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting before reading makes any slot the stream does not fill come back as 0, so
            // a read with only findType set leaves type and times at 0.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.findType = field.uint32_value;
            field = this.m_field_list[1];
            this.type = field.uint32_value;
            field = this.m_field_list[2];
            this.times = field.uint32_value;
        }
    }
}
