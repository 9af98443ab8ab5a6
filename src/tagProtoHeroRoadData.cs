/*
 * Holds one list entry made of two unsigned values, conditionType and curSchedule, in two
 * ProtoMessage slots. UserProto001064 keeps these in its datas list and calls Dispose on each when
 * it resets. Serialize copies both values into slots 0 and 1 before writing, and Deserialize
 * resets, reads and copies them back.
 */
namespace Proto
{
    using System;
    public class tagProtoHeroRoadData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint conditionType;
        public uint curSchedule;
        public tagProtoHeroRoadData()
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
            this.conditionType = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.curSchedule = 0;
        }

        public void Dispose()
        {
            // Dispose hands the record to ProtoFactory's pool under its type name and leaves its
            // values as they are until the next reset.
            ProtoFactory.Instance().recycle_instance<tagProtoHeroRoadData>("tagProtoHeroRoadData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.conditionType;
            this.m_field_list[1].uint32_value = this.curSchedule;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.conditionType = field.uint32_value;
            field = this.m_field_list[1];
            this.curSchedule = field.uint32_value;
        }
    }
}
