/*
 * Moves one bool, autoBuyItem, to and from a stream through a single field slot, and returns the
 * instance to the ProtoFactory pool on Dispose. Serialize stores the bool in the slot's int32
 * value before writing; Deserialize resets, reads, then converts it back.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007011 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007011()
        {	
            m_field_size = UInt32(1);
            init_fields();
            reset();
        }
        public bool autoBuyItem;   // 是否自动购买道具;;

        //Reset all fields
        public void reset()
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = Int32(0);
            autoBuyItem = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007011>("UserProto007011", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.int32_value = autoBuyItem ? 1 : 0;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            // Resetting first leaves autoBuyItem false when the stream carries no value for it.
            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            // Any nonzero value reads as true, so 7 becomes true and would be written back as 1.
            autoBuyItem = !(field.int32_value == 0);
        }
    }
}
