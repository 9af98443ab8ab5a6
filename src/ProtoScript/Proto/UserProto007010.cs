/*
 * Carries seven uint values and a list of skill IDs between public fields and eight field slots,
 * with slot 5 holding the list. The constructor sets the slot count, builds the slots and resets
 * them. Serialize copies each public field into its slot and writes. Deserialize resets, lets the
 * stream fill the slots and copies them back out. The list is handed by reference between skillIDs
 * and slot 5's object_value rather than copied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007010 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007010()
        {	
            // Eight slots, indices 0 to 7, in the order the public fields are mapped below.
            m_field_size = UInt32(8);
            init_fields();
            reset();
        }
        public uint curAdvancedLevel;   // 当前进阶等级;;
        public uint curGrowValue;   // 当前成长值;;
        public uint curIllusionLevel;   // 当前幻化等级;;
        public uint aptitudeDanNum;   // 资质丹个数;;
        public uint flyupDanNum;   // 飞升丹个数;;
        public List<uint> skillIDs = new List<uint>();   // 技能ID列表;;
        public uint unlockLevel;   // 解锁幻化等级;;
        public uint wuxingDanNum;   // 悟性丹个数;;

        //Reset all fields
        public void reset()
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            curAdvancedLevel = UInt32(0);
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            curGrowValue = UInt32(0);
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            curIllusionLevel = UInt32(0);
            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            aptitudeDanNum = UInt32(0);
            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            flyupDanNum = UInt32(0);
            // Slot 5 is typed 103 and works through object_value rather than uint32_value.
            field = m_field_list[5];
            field.field_type = 103;
            skillIDs.Clear();
            // If the slot has no list yet, it takes skillIDs itself, so later reads and writes go
            // through that same object. Otherwise the list it already holds is emptied in place.
            if (null == field.object_value)
            {
                field.object_value = skillIDs;
            }
            else
            {
                ((IList)field.object_value).Clear();
            }
            field = m_field_list[6];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            unlockLevel = UInt32(0);
            field = m_field_list[7];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            wuxingDanNum = UInt32(0);
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007010>("UserProto007010", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.uint32_value = curAdvancedLevel;
            field = m_field_list[1];
            field.uint32_value = curGrowValue;
            field = m_field_list[2];
            field.uint32_value = curIllusionLevel;
            field = m_field_list[3];
            field.uint32_value = aptitudeDanNum;
            field = m_field_list[4];
            field.uint32_value = flyupDanNum;
            field = m_field_list[5];
            // The slot is pointed at skillIDs itself, not at a copy.
            field.object_value = skillIDs;
            field = m_field_list[6];
            field.uint32_value = unlockLevel;
            field = m_field_list[7];
            field.uint32_value = wuxingDanNum;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            // reset runs first so that slots absent from the stream read as zero and the list
            // starts empty.
            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            curAdvancedLevel = field.uint32_value;
            field = m_field_list[1];
            curGrowValue = field.uint32_value;
            field = m_field_list[2];
            curIllusionLevel = field.uint32_value;
            field = m_field_list[3];
            aptitudeDanNum = field.uint32_value;
            field = m_field_list[4];
            flyupDanNum = field.uint32_value;
            field = m_field_list[5];
            // skillIDs takes over the list object the read left in the slot. The slot is then set
            // to null, so the next reset points it back at skillIDs rather than at an older list.
            skillIDs = field.object_value as List<uint>;
            field.object_value = null;
            field = m_field_list[6];
            unlockLevel = field.uint32_value;
            field = m_field_list[7];
            wuxingDanNum = field.uint32_value;
        }
    }
}
