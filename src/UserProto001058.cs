/*
 * Carries a list of tagProtoAttriDanData records in one list-typed slot. reset disposes the old
 * elements and links the slot to danDatas, and Serialize points the slot at danDatas before
 * writing. Deserialize moves whatever list the stream placed in the slot into danDatas, then
 * empties it.
 */
namespace Proto
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    public class UserProto001058 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagProtoAttriDanData> danDatas = new List<tagProtoAttriDanData>();
        public UserProto001058()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 0x6cL;
            protoField.field_type_name = "tagProtoAttriDanData";
            // Each element's Dispose runs before Clear, so entries from the previous use are
            // handed back to the pool rather than kept by this message.
            if ((this.danDatas != null) && (this.danDatas.Count > 0))
            {
                for (int i = 0; i < this.danDatas.Count; i++)
                {
                    this.danDatas[i].Dispose();
                }
                this.danDatas.Clear();
            }
            // A slot with no list gets danDatas itself; a slot already holding a list has that
            // list emptied instead.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.danDatas;
            }
            else
            {
                (protoField.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001058>("UserProto001058", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].object_value = this.danDatas;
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
            // Nulling the slot detaches the read list, so the next reset links the slot back to
            // danDatas.
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.danDatas.Add(list[i] as tagProtoAttriDanData);
                }
                list.Clear();
            }
        }
    }
}
