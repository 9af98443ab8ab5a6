/*
 * Carries one list of pooled tagGotBonusNumberDatas entries in a single slot. reset returns every
 * current entry to the pool and clears the list. When the slot holds nothing, reset points it at
 * the member list; otherwise it empties whatever list the slot holds. Serialize points the slot at
 * the member list before writing. Deserialize resets, reads, detaches the slot's list and moves
 * its entries into gotExchangeBonusNumberList.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class UserProto027010 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagGotBonusNumberDatas> gotExchangeBonusNumberList;

        public UserProto027010()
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
            field_temp.field_type_name = "tagGotBonusNumberDatas";
            // The list is created only when null, so after the first reset the same list object is
            // reused each time this message is reused.
            if (gotExchangeBonusNumberList != null)
            {
                if (gotExchangeBonusNumberList.Count > 0)
                {
                    int list_size_inner = gotExchangeBonusNumberList.Count;
                    for (int i = 0; i < list_size_inner; i++)
                    {
                        gotExchangeBonusNumberList[i].Dispose();
                    }
                    gotExchangeBonusNumberList.Clear();
                }
            }
            else
            {
                gotExchangeBonusNumberList = new List<tagGotBonusNumberDatas>();
            }
            // After each reset the slot holds either the member list or an emptied list.
            if (field_temp.object_value == null)
            {
                field_temp.object_value = gotExchangeBonusNumberList;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto027010>("UserProto027010", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = gotExchangeBonusNumberList;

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
            // Set to null before the copy, so the next reset links the slot back to the member
            // list.
            field_temp.object_value = null;
            if (field_array_temp != null)
            {
                for (int i = 0; i < field_array_temp.Count; i++)
                {
                    // An entry of any other type becomes null here because of the as cast. A null
                    // source list leaves the member list empty, as reset left it.
                    gotExchangeBonusNumberList.Add(field_array_temp[i] as tagGotBonusNumberDatas);
                }
                field_array_temp.Clear();
            }
        }
    }
}
