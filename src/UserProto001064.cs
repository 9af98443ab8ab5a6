/*
 * Carries a chapter number, a list of tagProtoHeroRoadData records and a flag in three slots. The
 * slot order is chapterID, datas, isGetten, which differs from the order in which the public
 * fields are declared; Serialize and Deserialize rely on the slot index. The list slot is linked
 * to datas on reset, filled from datas on write, and detached and emptied on read. The flag
 * travels as an int32 1 or 0.
 */
namespace Proto
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    public class UserProto001064 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagProtoHeroRoadData> datas = new List<tagProtoHeroRoadData>();
        public uint chapterID;
        public bool isGetten;
        public UserProto001064()
        {
            this.m_field_size = 3L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.chapterID = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 0x6cL;
            protoField.field_type_name = "tagProtoHeroRoadData";
            // Disposing each held record before Clear returns old records to the pool rather than
            // keeping them across uses.
            if ((this.datas != null) && (this.datas.Count > 0))
            {
                for (int i = 0; i < this.datas.Count; i++)
                {
                    this.datas[i].Dispose();
                }
                this.datas.Clear();
            }
            // A slot with no list is linked to datas; if it already holds a list, that list is
            // emptied.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.datas;
            }
            else
            {
                (protoField.object_value as IList).Clear();
            }
            protoField = this.m_field_list[2];
            protoField.field_type = 10L;
            protoField.int32_value = 0;
            this.isGetten = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001064>("UserProto001064", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.chapterID;
            this.m_field_list[1].object_value = this.datas;
            this.m_field_list[2].int32_value = this.isGetten ? 1 : 0;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = this.m_field_list[0];
            this.chapterID = field.uint32_value;
            field = this.m_field_list[1];
            list = field.object_value as IList;
            // Detaching the slot's list lets the next reset link the slot back to datas. The loop
            // then appends each read record, and an item of another type is appended as null by
            // the as cast.
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.datas.Add(list[i] as tagProtoHeroRoadData);
                }
                list.Clear();
            }
            field = this.m_field_list[2];
            this.isGetten = field.int32_value != 0;
        }
    }
}
