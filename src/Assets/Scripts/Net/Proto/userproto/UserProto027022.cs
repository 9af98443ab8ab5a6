/*
 * Carries a list of pooled tagNewServerTempRankListData rows in one slot. reset returns every
 * current row to the pool and clears the list, creating it on first use. It links the slot to the
 * list when the slot is empty. Serialize points the slot at the list before writing. Deserialize
 * resets, reads, detaches the slot's list and moves its rows into rankListData, then clears the
 * source.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class UserProto027022 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagNewServerTempRankListData> rankListData;

        public UserProto027022()
                : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            field_temp.field_type = 108;
            field_temp.field_type_name = "tagNewServerTempRankListData";
            if (rankListData != null)
            {
                if (rankListData.Count > 0)
                {
                    int list_size_inner = rankListData.Count;
                    for (int i = 0; i < list_size_inner; i++)
                    {
                        // With three rows held, reset makes three Dispose calls followed by one
                        // Clear. A caller still holding a row from before must not use it
                        // afterwards.
                        rankListData[i].Dispose();
                    }
                    rankListData.Clear();
                }
            }
            else
            {
                rankListData = new List<tagNewServerTempRankListData>();
            }
            // A list the slot still holds is emptied in place instead of being replaced.
            if (field_temp.object_value == null)
            {
                field_temp.object_value = rankListData;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto027022>("UserProto027022", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = rankListData;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;
            IList field_array_temp = null;

            field_temp = m_field_list[0];
            field_array_temp = field_temp.object_value as IList;
            // Nulling the slot before copying means the next reset links it back to rankListData.
            field_temp.object_value = null;
            if (field_array_temp != null)
            {
                for (int i = 0; i < field_array_temp.Count; i++)
                {
                    // Rows are added by reference in the order read. Any item of another type
                    // becomes null through the as cast.
                    rankListData.Add(field_array_temp[i] as tagNewServerTempRankListData);
                }
                field_array_temp.Clear();
            }
        }
    }
}
