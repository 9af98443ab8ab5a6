/*
 * Holds one boss entry: an unsigned id, a list of pooled tagSingleSkillBossPlayerData entries and
 * a name string, each mirrored into one of three slots. reset zeroes the id and empties the name.
 * It also returns every list element to the pool before clearing the list, and creates the list
 * only when it is null. Serialize points the slots at the current fields before writing.
 * Deserialize resets, reads into the slots, then moves the elements from the slot's list into
 * playerDataList. Entries taken from this object stop being valid at the next reset or
 * Deserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class tagFirstSkillBossSingleBossData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint bossId;

        public List<tagSingleSkillBossPlayerData> playerDataList;

        public string bossBelongerName;

        public tagFirstSkillBossSingleBossData()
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
            field_temp.field_type = 3;
            field_temp.uint32_value = 0;
            bossId = 0;

            field_temp = m_field_list[1];
            field_temp.field_type = 108;
            // The list slot records its element class by name: the same string that class passes
            // to the pool in its own Dispose.
            field_temp.field_type_name = "tagSingleSkillBossPlayerData";
            if (playerDataList != null)
            {
                if (playerDataList.Count > 0)
                {
                    int list_size_inner = playerDataList.Count;
                    for (int i = 0; i < list_size_inner; i++)
                    {
                        // Each element goes back to the pool before the list is cleared. A list of
                        // 3 entries gives 3 recycle calls, then an empty list.
                        playerDataList[i].Dispose();
                    }
                    playerDataList.Clear();
                }
            }
            else
            {
                playerDataList = new List<tagSingleSkillBossPlayerData>();
            }
            // On the first reset the slot takes the member list itself. On later resets, a list
            // the slot still holds is emptied in place instead of being replaced.
            if (field_temp.object_value == null)
            {
                field_temp.object_value = playerDataList;
            }
            else
            {
                (field_temp.object_value as IList).Clear();
            }

            field_temp = m_field_list[2];
            field_temp.field_type = 7;
            // The name resets to an empty string, not null, so reading it before any Deserialize
            // gives a non-null value.
            field_temp.string_value = string.Empty;
            bossBelongerName = string.Empty;
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagFirstSkillBossSingleBossData>("tagFirstSkillBossSingleBossData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = bossId;
            m_field_list[1].object_value = playerDataList;
            m_field_list[2].string_value = bossBelongerName;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;
            IList field_array_temp = null;

            field_temp = m_field_list[0];
            bossId = field_temp.uint32_value;
            field_temp = m_field_list[1];
            field_array_temp = field_temp.object_value as IList;
            // The slot is detached before the copy, so the next reset finds it empty and links it
            // to playerDataList.
            field_temp.object_value = null;
            if (field_array_temp != null)
            {
                for (int i = 0; i < field_array_temp.Count; i++)
                {
                    // Elements are moved by reference. An item that is not a
                    // tagSingleSkillBossPlayerData is added as null because of the as cast.
                    playerDataList.Add(field_array_temp[i] as tagSingleSkillBossPlayerData);
                }
                // Clearing the source list leaves playerDataList as the only list holding these
                // elements.
                field_array_temp.Clear();
            }
            field_temp = m_field_list[2];
            bossBelongerName = field_temp.string_value;
        }
    }
}
