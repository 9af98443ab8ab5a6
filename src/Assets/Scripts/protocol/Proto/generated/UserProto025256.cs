/*
 * Carries smash-pumpkin state in slots 0 to 5: the nested base-info object, three unsigned
 * counters or times, a list of unsigned indexes and a list of pooled tagSingleHaveSmashPumpkinData
 * entries. Serialize points each slot at its public field and calls serialize_stream. Deserialize
 * resets every slot, lets unserialize_stream fill them, then moves the values back, adopting the
 * stream's lists and objects and clearing the slots. reset disposes the entry objects in
 * haveSmashPumpkinDataList before clearing it. Dispose returns the message itself to the
 * ProtoFactory pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto
{
    // [S -> C] notify client todays smash pumpkin activity data#25256
    public class UserProto025256 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint smashPumpkinCount;
        public List<uint> takeWelfareIndexList = new List<uint>();
        public List<tagSingleHaveSmashPumpkinData> haveSmashPumpkinDataList = new List<tagSingleHaveSmashPumpkinData>();
        public uint lastFreeSmashPumpkinTime;
        public uint haveFreeSmashPumpkinCount;
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;

        public UserProto025256()
        {
            m_field_size = 6L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8L;
            field.field_type_name = "tagSingleActivityFunctionBaseInfo";
            if (this.baseInfo != null)
            {
                this.baseInfo.reset();
            }
            else
            {
                this.baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
            }
            field.object_value = this.baseInfo;
            field = m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.smashPumpkinCount = 0;
            field = m_field_list[2];
            field.field_type = 103L;
            // The member list is cleared first. The slot gets that list only if the slot is empty;
            // otherwise the list the slot already holds is cleared instead.
            this.takeWelfareIndexList.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.takeWelfareIndexList;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = 108L;
            field.field_type_name = "tagSingleHaveSmashPumpkinData";
            // Each entry has Dispose called before the list is emptied, so three entries mean
            // three Dispose calls.
            if (this.haveSmashPumpkinDataList != null && this.haveSmashPumpkinDataList.Count > 0)
            {
                for (int i = 0; i < this.haveSmashPumpkinDataList.Count; i++)
                {
                    haveSmashPumpkinDataList[i].Dispose();
                }
                this.haveSmashPumpkinDataList.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.haveSmashPumpkinDataList;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[4];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.lastFreeSmashPumpkinTime = 0;
            field = m_field_list[5];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.haveFreeSmashPumpkinCount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025256>("UserProto025256", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.baseInfo;
            m_field_list[1].uint32_value = this.smashPumpkinCount;
            // Slots 2 and 3 get the member lists themselves, not copies, so serialize_stream reads
            // their current contents.
            m_field_list[2].object_value = this.takeWelfareIndexList;
            m_field_list[3].object_value = this.haveSmashPumpkinDataList;
            m_field_list[4].uint32_value = this.lastFreeSmashPumpkinTime;
            m_field_list[5].uint32_value = this.haveFreeSmashPumpkinCount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset runs first so stale entries are disposed and every slot starts from its
            // default before unserialize_stream fills it.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList objList = null;
            field = m_field_list[0];
            // A base-info that the stream replaced is disposed before the field takes the new
            // object.
            if (this.baseInfo != null && this.baseInfo != field.object_value)
            {
                this.baseInfo.Dispose();
            }
            this.baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
            field.object_value = null;
            field = m_field_list[1];
            this.smashPumpkinCount = field.uint32_value;
            field = m_field_list[2];
            // The index list field takes the list object the stream left in slot 2, and the slot
            // is then emptied.
            this.takeWelfareIndexList = field.object_value as List<uint>;
            field.object_value = null;
            field = m_field_list[3];
            // Entries are appended from the stream's list to haveSmashPumpkinDataList, which reset
            // cleared. The stream's list is then cleared and the slot emptied.
            objList = field.object_value as IList;
            field.object_value = null;
            if (objList != null)
            {
                for (int i = 0; i < objList.Count; i++)
                {
                    this.haveSmashPumpkinDataList.Add(objList[i] as tagSingleHaveSmashPumpkinData);
                }
                objList.Clear();
            }
            field = m_field_list[4];
            this.lastFreeSmashPumpkinTime = field.uint32_value;
            field = m_field_list[5];
            this.haveFreeSmashPumpkinCount = field.uint32_value;
        }
    }
}
