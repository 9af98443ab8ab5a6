/*
 * Carries a list of tagProtoResourceFindInfo records in one list-typed slot. reset disposes the
 * held records and links the slot to infos, and Serialize points the slot at infos before writing.
 * Deserialize copies the list the stream left in the slot into infos, then detaches and empties
 * it.
 */
namespace Proto
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    public class UserProto001072 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagProtoResourceFindInfo> infos = new List<tagProtoResourceFindInfo>();
        public UserProto001072()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 0x6cL;
            protoField.field_type_name = "tagProtoResourceFindInfo";
            // Each record's Dispose runs before Clear, so records from a previous use are handed
            // back instead of being kept.
            if ((this.infos != null) && (this.infos.Count > 0))
            {
                for (int i = 0; i < this.infos.Count; i++)
                {
                    this.infos[i].Dispose();
                }
                this.infos.Clear();
            }
            // On the first reset the slot is empty and gets infos; later resets empty whatever
            // list the slot holds.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.infos;
            }
            else
            {
                (protoField.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001072>("UserProto001072", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].object_value = this.infos;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = this.m_field_list[0];
            list = field.object_value as IList;
            // With the slot nulled, the next reset links it back to infos.
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.infos.Add(list[i] as tagProtoResourceFindInfo);
                }
                list.Clear();
            }
        }
    }
}
