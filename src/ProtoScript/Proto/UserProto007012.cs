/*
 * Maps three uint values and one bool, isCrit, onto four field slots in declared order, with slot
 * 2 holding the bool as an int32. The constructor sizes, builds and resets the slots. Serialize
 * copies the fields into the slots and writes. Deserialize resets, reads, then copies the slots
 * back into the fields. Dispose hands the instance to the ProtoFactory pool under its type name.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007012 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007012()
        {	
            m_field_size = UInt32(4);
            init_fields();
            reset();
        }
        public uint curAdvancedLevel;   // 当前进阶等级;;
        public uint curGrowValue;   // 当前成长值，展示用;;
        public bool isCrit;   // 是否暴击;;
        public uint unlockLevel;   // 解锁幻化等级;;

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
            // Slot 2 differs from the others: it uses type code 10 and int32_value rather than
            // type code 3 and uint32_value.
            field = m_field_list[2];
            field.field_type = 10;
            field.int32_value = Int32(0);
            isCrit = false;
            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            unlockLevel = UInt32(0);
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007012>("UserProto007012", this);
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
            // The bool crosses as 1 or 0 so that it fits the int32 slot.
            field.int32_value = isCrit ? 1 : 0;
            field = m_field_list[3];
            field.uint32_value = unlockLevel;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            // Resetting before the read means any value the stream omits stays at zero or false.
            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            curAdvancedLevel = field.uint32_value;
            field = m_field_list[1];
            curGrowValue = field.uint32_value;
            field = m_field_list[2];
            // Nonzero means true, so a read of 2 gives true.
            isCrit = !(field.int32_value == 0);
            field = m_field_list[3];
            unlockLevel = field.uint32_value;
        }
    }
}
