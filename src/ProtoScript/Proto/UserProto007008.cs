/*
 * Moves one bool, hideResult, to and from a stream through a single field slot, and returns the
 * instance to the ProtoFactory pool on Dispose. Serialize copies the bool into the slot before
 * writing; Deserialize resets, reads, then copies it back.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007008 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007008()
        {	
            m_field_size = UInt32(1);
            init_fields();
            reset();
        }
        public bool hideResult;   // 幻化结果隐藏标记;;

        //Reset all fields
        public void reset()
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = Int32(0);
            hideResult = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007008>("UserProto007008", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.int32_value = hideResult ? 1 : 0;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            // Resetting first means a stream without this value leaves hideResult false.
            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            // Any nonzero value counts as true, so a read of 5 becomes true and is written back as
            // 1.
            hideResult = !(field.int32_value == 0);
        }
    }
}
