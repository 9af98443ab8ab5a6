/*
 * Defines a pooled message that carries a list of per-player result records, each with a final
 * rank, guid, name, used time and mount item id. Each record keeps its values twice: in public
 * fields for callers, and in m_field_list slots that serialize_stream and unserialize_stream work
 * on. Serialize copies the fields into the slots before writing. Deserialize first calls reset,
 * then reads the stream, then copies the slots back into the fields. The outer message owns its
 * records: reset disposes each one back to ProtoFactory, and Deserialize moves the decoded records
 * out of the slot's list into playerDataList.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class tagSinglePaopaoKartingPlayerData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint playerFinalRank;

        public ulong playerGuid;

        public string playerName = string.Empty;

        public uint usedTime;

        public uint usedMountItemID;

        public tagSinglePaopaoKartingPlayerData()
        {
            // The slot count is set before init_fields, and reset comes after it, because reset
            // indexes m_field_list[0] through [4].
            m_field_size = 5uL;
            init_fields();
            reset();
        }

        /// <summary>
        /// Zeroes every slot and its matching field and gives each slot its type code. The slot
        /// index fixes each value's position, in the order rank, guid, name, used time, mount item
        /// id.
        /// </summary>
        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            playerFinalRank = 0u;
            protoField = m_field_list[1];
            protoField.field_type = 4uL;
            protoField.uint64_value = 0uL;
            playerGuid = 0uL;
            protoField = m_field_list[2];
            protoField.field_type = 7uL;
            protoField.string_value = string.Empty;
            playerName = string.Empty;
            protoField = m_field_list[3];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            usedTime = 0u;
            protoField = m_field_list[4];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            usedMountItemID = 0u;
        }

        public void Dispose()
        {
            // Returns this record to ProtoFactory's pool under its type name. The outer message's
            // reset calls this on every list entry, so a record should not be kept after that
            // reset.
            ProtoFactory.Instance().recycle_instance<tagSinglePaopaoKartingPlayerData>("tagSinglePaopaoKartingPlayerData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slots are refreshed from the public fields on every call, so whatever the fields
            // hold at call time is what gets passed to serialize_stream.
            m_field_list[0].uint32_value = playerFinalRank;
            m_field_list[1].uint64_value = playerGuid;
            m_field_list[2].string_value = playerName;
            m_field_list[3].uint32_value = usedTime;
            m_field_list[4].uint32_value = usedMountItemID;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means any slot the stream leaves unwritten reads back as zero or
            // empty, instead of keeping a value from an earlier message.
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            playerFinalRank = protoField.uint32_value;
            protoField = m_field_list[1];
            playerGuid = protoField.uint64_value;
            protoField = m_field_list[2];
            playerName = protoField.string_value;
            protoField = m_field_list[3];
            usedTime = protoField.uint32_value;
            protoField = m_field_list[4];
            usedMountItemID = protoField.uint32_value;
        }
    }

    public class UserProto019050 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// The message owns these records: reset and Deserialize dispose them back to the pool, so
        /// copy any values you need before either runs.
        /// </summary>
        public List<tagSinglePaopaoKartingPlayerData> playerDataList = new List<tagSinglePaopaoKartingPlayerData>();

        public UserProto019050()
        {
            m_field_size = 1uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 108uL;
            protoField.field_type_name = "tagSinglePaopaoKartingPlayerData";
            // Each entry is disposed before the list is cleared; for example, three records left
            // from a previous decode all go back to ProtoFactory and Count ends at 0.
            if (playerDataList != null && playerDataList.Count > 0)
            {
                for (int i = 0; i < playerDataList.Count; i++)
                {
                    playerDataList[i].Dispose();
                }
                playerDataList.Clear();
            }
            // On the first reset the slot is bound to playerDataList itself. If the slot still
            // holds some other list, that list is only cleared here and its entries are not
            // disposed.
            if (protoField.object_value == null)
            {
                protoField.object_value = playerDataList;
            }
            else
            {
                (protoField.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019050>("UserProto019050", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot points at the live list, so records added to playerDataList are handed over
            // without copying.
            m_field_list[0].object_value = playerDataList;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            // The decoded records are taken from whatever list the slot holds. The slot is then
            // set to null so the next reset rebinds it to playerDataList instead of clearing this
            // list.
            System.Collections.IList list = protoField.object_value as System.Collections.IList;
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // The as cast turns any entry that is not a tagSinglePaopaoKartingPlayerData
                    // into a null entry instead of throwing.
                    playerDataList.Add(list[i] as tagSinglePaopaoKartingPlayerData);
                }
                list.Clear();
            }
        }
    }
}
