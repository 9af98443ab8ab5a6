/*
 * Carries one unsigned value, battleStartTime, in m_field_list[0]. Serialize copies it into that
 * slot before serialize_stream, and Deserialize resets, reads the stream, then copies the slot
 * back.
 */
using System;

namespace Proto
{
    public class UserProto023012 : ProtoMessage, IDisposable, IObjectInPool
    {

        public uint battleStartTime;

        public UserProto023012()
            : base()
        {
            m_field_size = 1;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.battleStartTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto023012", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.battleStartTime;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a stream that leaves slot 0 untouched yields 0 rather than the
            // previous battleStartTime.
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;
            field = m_field_list[0];
            this.battleStartTime = field.uint32_value;


        }
    }
}
