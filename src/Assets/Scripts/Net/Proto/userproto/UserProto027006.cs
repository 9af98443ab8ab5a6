/*
 * Carries a 64-bit id, a list of unsigned numbers and a list of pooled tagGotBonusNumberDatas
 * entries across three slots. reset zeroes the id, clears the number list, and disposes then
 * clears the entry list. When a list slot is empty, reset points it at the member list. Serialize
 * points the slots at the current values before writing. Deserialize resets and reads, then
 * handles the two lists differently: it adopts the number list object straight from its slot, but
 * refills the entry list element by element.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class UserProto027006 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ulong creatorGuid;

        /// <summary>
        /// Created at declaration, so reset can clear it without a null check. gotBonusNemberList,
        /// by contrast, is created by reset on its first call.
        /// </summary>
        public List<uint> gotKaiZongLiPaiBonusList = new List<uint>();

        public List<tagGotBonusNumberDatas> gotBonusNemberList;

        public UserProto027006()
                : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            field_temp.field_type = 4;
            field_temp.uint64_value = 0;
            creatorGuid = 0;

            field_temp = m_field_list[1];
            field_temp.field_type = 103;
            // Only cleared, not disposed, since its items are plain uint values.
            gotKaiZongLiPaiBonusList.Clear();
            if (field_temp.object_value == null)
            {
                field_temp.object_value = gotKaiZongLiPaiBonusList;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }

            field_temp = m_field_list[2];
            field_temp.field_type = 108;
            field_temp.field_type_name = "tagGotBonusNumberDatas";
            if (gotBonusNemberList != null)
            {
                if (gotBonusNemberList.Count > 0)
                {
                    int list_size_inner = gotBonusNemberList.Count;
                    for (int i = 0; i < list_size_inner; i++)
                    {
                        // Entries go back to the pool before clearing, so references to them kept
                        // elsewhere must not be used after reset.
                        gotBonusNemberList[i].Dispose();
                    }
                    gotBonusNemberList.Clear();
                }
            }
            else
            {
                gotBonusNemberList = new List<tagGotBonusNumberDatas>();
            }
            if (field_temp.object_value == null)
            {
                field_temp.object_value = gotBonusNemberList;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto027006>("UserProto027006", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = creatorGuid;
            m_field_list[1].object_value = gotKaiZongLiPaiBonusList;
            m_field_list[2].object_value = gotBonusNemberList;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;
            IList field_array_temp = null;

            field_temp = m_field_list[0];
            creatorGuid = field_temp.uint64_value;
            field_temp = m_field_list[1];
            // The member list is replaced by the list object held in the slot. If the slot holds
            // anything other than a List<uint>, the as cast leaves the field null.
            gotKaiZongLiPaiBonusList = field_temp.object_value as List<uint>;
            // Detaching the slot means the next reset finds it empty and points it at whichever
            // list gotKaiZongLiPaiBonusList now refers to.
            field_temp.object_value = null;
            field_temp = m_field_list[2];
            field_array_temp = field_temp.object_value as IList;
            field_temp.object_value = null;
            if (field_array_temp != null)
            {
                for (int i = 0; i < field_array_temp.Count; i++)
                {
                    // Entries are copied by reference into the existing member list instead of
                    // adopting the slot's list. The source list is cleared after the loop.
                    gotBonusNemberList.Add(field_array_temp[i] as tagGotBonusNumberDatas);
                }
                field_array_temp.Clear();
            }
        }
    }
}
