/*
 * A message that holds one list of tagUnbelievableMountSingleRankData entries in slot 0, which is
 * tagged with type code 108 and the element type name. reset hands every current entry back to the
 * pool and empties both the member list and the slot's list. Serialize points the slot at rankList
 * before serialize_stream. Deserialize resets, reads, moves the entries it read into rankList, and
 * empties the slot's list.
 */
using System.Collections.Generic;
namespace Proto
{
    public class UserProto025156 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<tagUnbelievableMountSingleRankData> rankList = new List<tagUnbelievableMountSingleRankData>();

        public UserProto025156()
        {
            {
                m_field_size = 1;
            }

            init_fields();
            reset();
        }

        public void reset()
        {
            {
                var field = m_field_list[0];
                field.field_type = 108;
                field.field_type_name = "tagUnbelievableMountSingleRankData";
                // Each entry is Disposed, which hands it back to ProtoFactory, before the list is
                // cleared. Clearing without that step would drop the entries without recycling
                // them.
                if (null != this.rankList && this.rankList.Count > 0)
                {
                    for (int i = 0; i < this.rankList.Count; i++)
                    {
                        this.rankList[i].Dispose();
                    }

                    this.rankList.Clear();
                }

                if (null == field.object_value)
                {
                    field.object_value = this.rankList;
                }
                else
                {
                    (field.object_value as System.Collections.IList).Clear();
                }
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025156>("UserProto025156", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.rankList;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                System.Collections.IList fieldList = null;
                field = m_field_list[0];
                // The slot is detached before copying and its list is emptied afterwards, so
                // rankList ends up as the only list that refers to the entries. If the slot holds
                // no list, rankList stays empty, as reset left it.
                fieldList = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (null != fieldList)
                {
                    for (int i = 0; i < fieldList.Count; i++)
                    {
                        this.rankList.Add(fieldList[i] as tagUnbelievableMountSingleRankData);
                    }

                    fieldList.Clear();
                }
            }
        }
    }
}
