/*
 * Carries two uint values and a list of skill IDs through field slots 0, 1 and 3, with the list
 * held by reference in slot 3's object_value. The constructor sets a count of four, builds the
 * slots and resets them. Serialize points the slots at the current values and writes, while
 * Deserialize resets, reads, then takes the values back. Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007028 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007028()
        {	
            m_field_size = UInt32(4);
            init_fields();
            reset();
        }
        public uint curAdvancedLevel;   // 当前进阶等级;;
        public uint curGrowValue;   // 当前成长值，展示用;;
        public List<uint> skillIDs = new List<uint>();   // 技能ID列表;;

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
            field = m_field_list[3];
            field.field_type = 103;
            skillIDs.Clear();
            // A slot with no list yet takes skillIDs itself; a slot that already holds a list has
            // it emptied in place.
            if (null == field.object_value)
            {
                field.object_value = skillIDs;
            }
            else
            {
                ((IList)field.object_value).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007028>("UserProto007028", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.uint32_value = curAdvancedLevel;
            field = m_field_list[1];
            field.uint32_value = curGrowValue;
            field = m_field_list[3];
            field.object_value = skillIDs;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            curAdvancedLevel = field.uint32_value;
            field = m_field_list[1];
            curGrowValue = field.uint32_value;
            field = m_field_list[3];
            // skillIDs adopts the list the read left in slot 3, and the slot is set to null so the
            // next reset points it back at skillIDs.
            skillIDs = field.object_value as List<uint>;
            field.object_value = null;
        }
    }
}
