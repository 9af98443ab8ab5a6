/*
 * Holds a team record of eleven slots: two uint64 ids, a tagPlayerBaseData object list at index 2,
 * a bool at index 7, and uint32 values in the remaining slots. reset types every slot, zeroes the
 * scalars, disposes and clears members and binds slot 2 to it. Serialize copies every field into
 * its slot before serialize_stream. Deserialize resets, reads, then copies the slots back, moving
 * the member objects into members. Dispose returns the record to ProtoFactory's pool, and the team
 * messages that hold such records reset or dispose them through these methods.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Proto
{
    public class tagProtoSingleTeamData : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UInt64 teamUid;
        public UInt64 captainUid;
        /// <summary>
        /// Member objects are owned by this record: reset disposes each one back to the pool before
        /// clearing the list.
        /// </summary>
        public List<tagPlayerBaseData> members = new List<tagPlayerBaseData>();
        public uint combat;
        public uint playerLevel;
        public uint needAuthorize;
        public uint targetDungeonID;
        public bool inMatchingStatus;
        public uint joinTeamMinLevel;
        public uint joinTeamMaxLevel;
        public uint captainCurMapID;

        public tagProtoSingleTeamData()
        {
            // Eleven slots match indexes 0 to 10, which reset, Serialize and Deserialize each use
            // in the same order; adding a field means raising this count and updating all three
            // methods.
            m_field_size = 11;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_uint64_type;
            field.uint64_value = (UInt64)0;
            teamUid = (UInt64)0;
            field = m_field_list[1];
            field.field_type = ProtoType.prototype_uint64_type;
            field.uint64_value = (UInt64)0;
            captainUid = (UInt64)0;
            field = m_field_list[2];
            field.field_type = ProtoType.prototype_array_object_type;
            field.field_type_name = "tagPlayerBaseData";
            // Disposing each member before Clear returns the pooled player objects; for a null or
            // empty list the loop is skipped.
            if (members != null && members.Count>0)
            {
                for(int i =0;i<members.Count;i++)
                {
                    members[i].Dispose();
                }
                members.Clear();
            }
            // The slot is bound to members only when it is empty; otherwise the list it already
            // holds is cleared.
            if (field.object_value == null)
            {
                field.object_value = members;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            combat = (uint)0;
            field = m_field_list[4];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            playerLevel = (uint)0;
            field = m_field_list[5];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            needAuthorize = (uint)0;
            field = m_field_list[6];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            targetDungeonID = (uint)0;
            field = m_field_list[7];
            field.field_type = ProtoType.prototype_bool_type;
            field.int32_value = (int)0;
            inMatchingStatus = false;
            field = m_field_list[8];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            joinTeamMinLevel = (uint)0;
            field = m_field_list[9];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            joinTeamMaxLevel = (uint)0;
            field = m_field_list[10];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            captainCurMapID = (uint)0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagProtoSingleTeamData>("tagProtoSingleTeamData", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = teamUid;
            m_field_list[1].uint64_value = captainUid;
            m_field_list[2].object_value = members;
            m_field_list[3].uint32_value = combat;
            m_field_list[4].uint32_value = playerLevel;
            m_field_list[5].uint32_value = needAuthorize;
            m_field_list[6].uint32_value = targetDungeonID;
            // inMatchingStatus goes into the bool slot as 1 for true and 0 for false.
            m_field_list[7].int32_value = (int)(inMatchingStatus ? 1 : 0);
            m_field_list[8].uint32_value = joinTeamMinLevel;
            m_field_list[9].uint32_value = joinTeamMaxLevel;
            m_field_list[10].uint32_value = captainCurMapID;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            // This holds the list read into slot 2 while its entries are moved into members.
            IList tempList_2 = null;
            field = m_field_list[0];
            teamUid = (UInt64)field.uint64_value;
            field = m_field_list[1];
            captainUid = (UInt64)field.uint64_value;
            field = m_field_list[2];
            tempList_2 = field.object_value as IList;
            // The slot is nulled before copying, and the temporary list is emptied afterward, so
            // members alone keeps the player objects read from the stream.
            field.object_value = null;
            if(tempList_2 != null)
            {
                for(int i = 0;i<tempList_2.Count;i++)
                {
                    members.Add(tempList_2[i] as tagPlayerBaseData);
                }
                tempList_2.Clear();
            }
            field = m_field_list[3];
            combat = (uint)field.uint32_value;
            field = m_field_list[4];
            playerLevel = (uint)field.uint32_value;
            field = m_field_list[5];
            needAuthorize = (uint)field.uint32_value;
            field = m_field_list[6];
            targetDungeonID = (uint)field.uint32_value;
            field = m_field_list[7];
            // Any nonzero value marks the team as matching; only 0 gives false.
            inMatchingStatus = field.int32_value==0 ? false : true;
            field = m_field_list[8];
            joinTeamMinLevel = (uint)field.uint32_value;
            field = m_field_list[9];
            joinTeamMaxLevel = (uint)field.uint32_value;
            field = m_field_list[10];
            captainCurMapID = (uint)field.uint32_value;
        }

    }
}
