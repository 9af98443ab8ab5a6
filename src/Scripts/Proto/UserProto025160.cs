/*
 * A message with three slots: a nested tagSingleActivityFunctionBaseInfo in slot 0,
 * participatedCount as a uint32 in slot 1, and a list of tagCashFanfanbeiSingleRecordData entries
 * in slot 2. The members are declared in a different order from the slots; only the indexes used
 * in reset, Serialize and Deserialize decide what goes where. reset recycles old nested objects
 * and list entries through ProtoFactory. Serialize loads every slot before serialize_stream, and
 * Deserialize takes ownership of whatever unserialize_stream left in the slots.
 */
using System.Collections.Generic;
namespace Proto
{
    public class UserProto025160 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint participatedCount;
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
        public List<tagCashFanfanbeiSingleRecordData> recordDatas = new List<tagCashFanfanbeiSingleRecordData>();

        public UserProto025160()
        {
            {
                m_field_size = 3;
            }

            init_fields();
            reset();
        }

        public void reset()
        {
            {
                ProtoField field = null;
                // Slot 0 holds baseInfo even though participatedCount is declared first; the slot
                // indexes here must match those in Serialize and Deserialize.
                field = m_field_list[0];
                field.field_type = 8;
                field.field_type_name = "tagSingleActivityFunctionBaseInfo";
                if (null != baseInfo)
                {
                    baseInfo.reset();
                }
                else
                {
                    baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
                }

                field.object_value = baseInfo;
                field = m_field_list[1];
                field.field_type = 3;
                field.uint32_value = 0;
                participatedCount = 0;
                field = m_field_list[2];
                field.field_type = 108;
                field.field_type_name = "tagCashFanfanbeiSingleRecordData";
                // Old record entries are Disposed back to the pool one at a time before the list
                // is cleared, and the slot's own list, if it has one, is emptied as well.
                if (null != this.recordDatas && this.recordDatas.Count > 0)
                {
                    for (int i = 0; i < this.recordDatas.Count; i++)
                    {
                        this.recordDatas[i].Dispose();
                    }

                    this.recordDatas.Clear();
                }

                if (null == field.object_value)
                {
                    field.object_value = this.recordDatas;
                }
                else
                {
                    (field.object_value as System.Collections.IList).Clear();
                }
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025160>("UserProto025160", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            // Both object slots are loaded again because Deserialize nulls them after reading.
            m_field_list[0].object_value = baseInfo;
            m_field_list[1].uint32_value = participatedCount;
            m_field_list[2].object_value = this.recordDatas;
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
                // The previous nested object is recycled before the one read into slot 0 is
                // adopted, then the slot is nulled so only baseInfo refers to it.
                if (null != baseInfo)
                {
                    baseInfo.Dispose();
                }

                baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
                field.object_value = null;
                field = m_field_list[1];
                this.participatedCount = field.uint32_value;
                field = m_field_list[2];
                // Entries are moved from the slot's list into recordDatas, which reset left empty,
                // and the slot's list is then cleared so only recordDatas refers to them.
                fieldList = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (null != fieldList)
                {
                    for (int i = 0; i < fieldList.Count; i++)
                    {
                        this.recordDatas.Add(fieldList[i] as tagCashFanfanbeiSingleRecordData);
                    }

                    fieldList.Clear();
                }
            }
        }
    }
}
