/*
 * A message with three fields: infoType as a uint32 in slot 0, a list of
 * tagSingleOutOfPrintExteriorItemData entries in slot 1, and playerRechargedValue as a uint32 in
 * slot 2. The list slot uses type code 108 and the element type name, the same form as the other
 * message lists in these files. Serialize loads all three slots, pointing slot 1 at itemTakeData
 * again, before serialize_stream. Deserialize resets, reads, copies both numbers back, and moves
 * the list entries into itemTakeData.
 */
using System.Collections.Generic;
namespace Proto
{
    public class UserProto025166 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint infoType;
        public List<tagSingleOutOfPrintExteriorItemData> itemTakeData = new List<tagSingleOutOfPrintExteriorItemData>();
        public uint playerRechargedValue;

        public UserProto025166()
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
                field = m_field_list[0];
                field.field_type = 3;
                field.uint32_value = 0;
                infoType = 0;
                field = m_field_list[1];
                field.field_type = 108;
                field.field_type_name = "tagSingleOutOfPrintExteriorItemData";
                // Each old entry is Disposed back to ProtoFactory before the list is cleared. The
                // slot then either gets linked to itemTakeData or has its existing list emptied,
                // so both lists are empty after reset.
                if (null != this.itemTakeData && this.itemTakeData.Count > 0)
                {
                    for (int i = 0; i < this.itemTakeData.Count; i++)
                    {
                        this.itemTakeData[i].Dispose();
                    }

                    this.itemTakeData.Clear();
                }

                if (null == field.object_value)
                {
                    field.object_value = this.itemTakeData;
                }
                else
                {
                    (field.object_value as System.Collections.IList).Clear();
                }

                field = m_field_list[2];
                field.field_type = 3;
                field.uint32_value = 0;
                playerRechargedValue = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025166>("UserProto025166", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = infoType;
            // Slot 1 has to be pointed at the list again because Deserialize leaves it null.
            m_field_list[1].object_value = this.itemTakeData;
            m_field_list[2].uint32_value = playerRechargedValue;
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
                this.infoType = field.uint32_value;
                field = m_field_list[1];
                // The slot is detached and its entries are copied into itemTakeData, which reset
                // left empty. The slot's list is then cleared, so itemTakeData becomes the only
                // holder of the entries.
                fieldList = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (null != fieldList)
                {
                    for (int i = 0; i < fieldList.Count; i++)
                    {
                        this.itemTakeData.Add(fieldList[i] as tagSingleOutOfPrintExteriorItemData);
                    }

                    fieldList.Clear();
                }

                field = m_field_list[2];
                this.playerRechargedValue = field.uint32_value;
            }
        }
    }
}
