/*
 * Sends one unsigned 32-bit value, welfareIndex, in field slot 0. Serialize copies it into the
 * slot before the base writer runs. Deserialize resets it to 0, lets the base reader fill the
 * slot, then reads it back, so an untouched slot yields index 0. Dispose passes the instance, with
 * its type name, to ProtoFactory.recycle_instance.
 */
using System;
using Proto;
namespace Proto
{
    // [C -> S] notice zoneServer to reget gift of now opening welfare#25264
    public class UserProto025264 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint welfareIndex;

        public UserProto025264()
        {
            m_field_size = 1L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.welfareIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025264>("UserProto025264", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.welfareIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.welfareIndex = field.uint32_value;
        }
    }
}
