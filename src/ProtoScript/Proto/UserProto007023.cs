/*
 * Carries one bool, hideFlag, through a single field slot that stores it as an int32. The
 * constructor builds and resets the slot. Serialize writes true as 1 and false as 0, and
 * Deserialize resets, reads, then copies the value back. Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007023 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007023()
        {	
            m_field_size = UInt32(1);
            init_fields();
            reset();
        }
        public bool hideFlag;   // 幻化隐藏标记; 客户端比较需方便点的方式;;

        //Reset all fields
        public void reset()
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = Int32(0);
            hideFlag = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007023>("UserProto007023", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.int32_value = hideFlag ? 1 : 0;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            // Any nonzero value counts as true, so 4 reads as true and would be sent back as 1.
            hideFlag = !(field.int32_value == 0);
        }
    }
}
