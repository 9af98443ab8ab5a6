/*
 * Holds a record of two unsigned values, vipType and expireTime, and moves them to and from a
 * ProtoMessage field list. The constructor sizes and resets the slots. Serialize copies the public
 * fields into the slots before writing, Deserialize clears and reads the slots back, and Dispose
 * hands the instance to ProtoFactory's pool.
 */
namespace Proto
{
    using System;
    public class tagProtoVIPTypeData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint vipType;
        public uint expireTime;
        public tagProtoVIPTypeData()
        {
            // The slot count is set before init_fields, and reset runs last because it indexes
            // slots 0 and 1, which need to exist by then.
            this.m_field_size = 2L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.vipType = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.expireTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagProtoVIPTypeData>("tagProtoVIPTypeData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.vipType;
            this.m_field_list[1].uint32_value = this.expireTime;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.vipType = field.uint32_value;
            field = this.m_field_list[1];
            this.expireTime = field.uint32_value;
        }
    }
}
