/*
 * Sends or receives one uint, wantIllusionLevel, through a single field slot. The constructor
 * sizes, builds and resets the slot. Serialize copies the field into the slot before writing, and
 * Deserialize resets, reads, then copies the slot back. Dispose hands the instance to the
 * ProtoFactory pool under its type name.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007021 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007021()
        {	
            m_field_size = UInt32(1);
            init_fields();
            reset();
        }
        public uint wantIllusionLevel;   // 想要突破等级到这个幻化等级;;

        //Reset all fields
        public void reset()
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            wantIllusionLevel = UInt32(0);
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007021>("UserProto007021", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.uint32_value = wantIllusionLevel;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            // Resetting first makes wantIllusionLevel 0 when the stream has no value for it.
            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            wantIllusionLevel = field.uint32_value;
        }
    }
}
