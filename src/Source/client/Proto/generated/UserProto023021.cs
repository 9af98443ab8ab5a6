/*
 * Carries a single unsigned bonusIndex in m_field_list[0]. It is copied into the slot before
 * serialize_stream and back out after unserialize_stream, and instances are pooled through
 * ProtoFactory.
 */
using System;

namespace Proto
{
    public class UserProto023021 : ProtoMessage, IDisposable, IObjectInPool
    {

        public uint bonusIndex;

        public UserProto023021()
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
            this.bonusIndex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto023021", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.bonusIndex;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means an index missing from the stream reads as 0, not the value
            // from the last use of this pooled instance.
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;
            field = m_field_list[0];
            this.bonusIndex = field.uint32_value;


        }
    }
}
