/*
 * Carries four uint values and one bool flag, illusionHideFlag, through five field slots, with the
 * bool sitting in slot 3 as an int32. The constructor sets the slot count to five, builds the
 * slots and resets them to zero or false. Serialize copies each field into its slot before
 * serialize_stream writes them. Deserialize resets, lets unserialize_stream fill the slots and
 * copies them back. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007018 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007018()
        {	
            // Five slots, indexed 0 to 4 in the order that reset, Serialize and Deserialize use.
            m_field_size = UInt32(5);
            init_fields();
            reset();
        }
        public uint curAdvancedLevel;   // 当前的进阶等级;;
        public uint curLuckyValue;   // 当前的幸运值;;
        public uint curIllusionLevel;   // 因为数据拆开的幻化信息同进阶信息;;
        public bool illusionHideFlag;   // 幻化是否隐藏;;
        public uint curTempAckValue;   // 当前临时攻击力;;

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
            curLuckyValue = UInt32(0);
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            curIllusionLevel = UInt32(0);
            // Slot 3 is typed 10 and holds the bool in int32_value; the other slots use type 3 and
            // uint32_value.
            field = m_field_list[3];
            field.field_type = 10;
            field.int32_value = Int32(0);
            illusionHideFlag = false;
            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            curTempAckValue = UInt32(0);
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007018>("UserProto007018", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.uint32_value = curAdvancedLevel;
            field = m_field_list[1];
            field.uint32_value = curLuckyValue;
            field = m_field_list[2];
            field.uint32_value = curIllusionLevel;
            field = m_field_list[3];
            field.int32_value = illusionHideFlag ? 1 : 0;
            field = m_field_list[4];
            field.uint32_value = curTempAckValue;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            // reset comes before the read so that values missing from the stream come out as zero
            // or false, not as what an earlier use left in the slots.
            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            curAdvancedLevel = field.uint32_value;
            field = m_field_list[1];
            curLuckyValue = field.uint32_value;
            field = m_field_list[2];
            curIllusionLevel = field.uint32_value;
            field = m_field_list[3];
            // Any nonzero int reads as true, so 3 gives true.
            illusionHideFlag = !(field.int32_value == 0);
            field = m_field_list[4];
            curTempAckValue = field.uint32_value;
        }
    }
}
