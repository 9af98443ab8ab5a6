/*
 * Defines a pooled message carrying a guild ranking as a list of records, each with a guild name,
 * score and rank. Each record mirrors its three values between public fields and slots 0 to 2 of
 * m_field_list. The outer message keeps the list in one object slot. reset disposes the current
 * records back to ProtoFactory, and Deserialize moves the decoded records from the slot's list
 * into guildRankList, then detaches the slot so the next reset rebinds it.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// The slot order is name, score, rank; reset, Serialize and Deserialize all depend on that
    /// same index order.
    /// </summary>
    public class guildRankData : ProtoMessage, IDisposable, IObjectInPool
    {
        public string guildName = string.Empty;

        public uint guildScore;

        public uint guildRank;

        public guildRankData()
        {
            m_field_size = 3uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 7uL;
            protoField.string_value = string.Empty;
            guildName = string.Empty;
            protoField = m_field_list[1];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            guildScore = 0u;
            protoField = m_field_list[2];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            guildRank = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<guildRankData>("guildRankData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = guildName;
            m_field_list[1].uint32_value = guildScore;
            m_field_list[2].uint32_value = guildRank;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            guildName = protoField.string_value;
            protoField = m_field_list[1];
            guildScore = protoField.uint32_value;
            protoField = m_field_list[2];
            guildRank = protoField.uint32_value;
        }
    }

    public class UserProto019074 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Records here belong to the message: the next reset or Deserialize disposes them, so copy
        /// any values you need past that point.
        /// </summary>
        public List<guildRankData> guildRankList = new List<guildRankData>();

        public UserProto019074()
        {
            m_field_size = 1uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 108uL;
            protoField.field_type_name = "guildRankData";
            // For example, two ranking rows left from an earlier decode are both disposed, and
            // then the list is emptied.
            if (guildRankList != null && guildRankList.Count > 0)
            {
                for (int i = 0; i < guildRankList.Count; i++)
                {
                    guildRankList[i].Dispose();
                }
                guildRankList.Clear();
            }
            // A slot that still holds another list is just emptied; only a null slot is pointed at
            // guildRankList.
            if (protoField.object_value == null)
            {
                protoField.object_value = guildRankList;
            }
            else
            {
                (protoField.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019074>("UserProto019074", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = guildRankList;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            // Nulling the slot here means the next reset binds it back to guildRankList instead of
            // reusing the received list.
            System.Collections.IList list = protoField.object_value as System.Collections.IList;
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Records are moved, not copied; an entry of any other type is added as null
                    // by the as cast.
                    guildRankList.Add(list[i] as guildRankData);
                }
                list.Clear();
            }
        }
    }
}
