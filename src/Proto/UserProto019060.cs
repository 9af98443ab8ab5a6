/*
 * Defines a pooled message reporting which faction holds each guild battle flag, as a list of flag
 * records plus a battle finish time. Each flag record mirrors two unsigned values, flag index and
 * current faction index, between public fields and m_field_list slots. The outer message keeps the
 * list in slot 0 and the time in slot 1. reset disposes listed records back to ProtoFactory, and
 * Deserialize moves the decoded records out of the slot's list into curFlagDatas.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class tagGuildBattleSingleFlagData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint flagIndex;

        public uint curFactionIndex;

        public tagGuildBattleSingleFlagData()
        {
            m_field_size = 2uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            flagIndex = 0u;
            protoField = m_field_list[1];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            curFactionIndex = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagGuildBattleSingleFlagData>("tagGuildBattleSingleFlagData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = flagIndex;
            m_field_list[1].uint32_value = curFactionIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            flagIndex = protoField.uint32_value;
            protoField = m_field_list[1];
            curFactionIndex = protoField.uint32_value;
        }
    }

    public class UserProto019060 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint battleFinishTime;

        /// <summary>
        /// Records in this list belong to the message and are disposed by the next reset or
        /// Deserialize.
        /// </summary>
        public List<tagGuildBattleSingleFlagData> curFlagDatas = new List<tagGuildBattleSingleFlagData>();

        public UserProto019060()
        {
            m_field_size = 2uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 108uL;
            protoField.field_type_name = "tagGuildBattleSingleFlagData";
            // Records are disposed one by one before the clear, so entries returned by an earlier
            // Deserialize go back to the pool here.
            if (curFlagDatas != null && curFlagDatas.Count > 0)
            {
                for (int i = 0; i < curFlagDatas.Count; i++)
                {
                    curFlagDatas[i].Dispose();
                }
                curFlagDatas.Clear();
            }
            // The slot is bound to curFlagDatas only when it is empty. If it still holds another
            // list, that list is emptied without disposing its entries.
            if (protoField.object_value == null)
            {
                protoField.object_value = curFlagDatas;
            }
            else
            {
                (protoField.object_value as System.Collections.IList).Clear();
            }
            // Slot 1 is reset after the list slot; the slot order, not the field declaration
            // order, sets where battleFinishTime sits.
            protoField = m_field_list[1];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            battleFinishTime = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019060>("UserProto019060", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = curFlagDatas;
            m_field_list[1].uint32_value = battleFinishTime;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            // Taking the list and then nulling the slot lets the next reset rebind slot 0 to
            // curFlagDatas. If the slot held no list, list is null and curFlagDatas stays empty.
            System.Collections.IList list = protoField.object_value as System.Collections.IList;
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Entries of any other type become null through the as cast.
                    curFlagDatas.Add(list[i] as tagGuildBattleSingleFlagData);
                }
                list.Clear();
            }
            protoField = m_field_list[1];
            // battleFinishTime comes from its own slot, so reading it after the list has been
            // moved does not change its value.
            battleFinishTime = protoField.uint32_value;
        }
    }
}
